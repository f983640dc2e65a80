/*
 * A builds two values from the captured _2 and _1, each through jq, im with Globals.hz, and jl
 * with a fresh Clos_d or Clos_e, and joins them with js. If jh gives true for the argument against
 * the join, A returns false. Otherwise A returns true when jh gives true against _4. Failing that,
 * it returns true only when jh gives false against a third value built the same way from _3 with
 * Clos_f.
 */
namespace ap
{
    internal sealed class Clos_cw : Fun
    {
        internal Tuple2_ad _1;
        internal Tuple2_ad _2;
        internal Tuple2_ad _3;
        internal Tuple2_ac _4;

        internal sealed override bool A(Tuple2_h verr)
        {
            var _201 = true;
            var _res = this._4;
            var _res2 = this._3;
            var _2 = Globals.jq(this._2);
            var _3 = Globals.im(Globals.hz, _2);
            var p0 = new Clos_d();
            var _res3 = Globals.jl(p0, null, _3);
            var _4 = Globals.jq(_1);
            var _5 = Globals.im(Globals.hz, _4);
            var p1 = new Clos_e();
            var _res4 = Globals.jl(p1, null, _5);
            var _res5 = Globals.js(_res3, _res4);
            var _res6 = Globals.jh(Globals.au, verr, _res5);

            // _201 is the constant true, so this inverts the jh result. A true from jh makes A
            // return false just below.
            if (_res6 == _201)
            {
                _res6 = false;
            }
            else
            {
                _res6 = true;
            };
            if (!_res6)
            {
                return false;
            };
            // Reached only when the first check passed. _res still holds the captured _4 here, and
            // it is replaced by the value built from _3 only when this check gives false.
            _res6 = Globals.jh(Globals.au, verr, _res);
            if (!_res6)
            {
                _2 = Globals.jq(_res2);
                _3 = Globals.im(Globals.hz, _2);
                var p2 = new Clos_f();
                _res = Globals.jl(p2, null, _3);
                _res6 = Globals.jh(Globals.au, verr, _res);
                if (_res6 == _201)
                {
                    return false;
                };
                return true;
            };
            return true;
        }

        internal Clos_cw(Tuple2_ad _1, Tuple2_ad _2, Tuple2_ad _3, Tuple2_ac _4) { this._1 = _1; this._2 = _2; this._3 = _3; this._4 = _4; }
    }
}

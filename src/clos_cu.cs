/*
 * Wraps one Tuple2_ad and uses it in several ways. E and G pass values through Globals.jr. J and O
 * go through Globals.jp and Globals.jo with Globals.au. H compares a mapped first part with the
 * second part. A checks the argument against a value derived from the wrapped tuple.
 */
namespace ap
{
    internal sealed class Clos_cu : Fun
    {
        internal Tuple2_ad _1;

        internal sealed override bool A(Tuple2_h velz)
        {
            var _4 = true;
            // The derived value is built with jq, then im with Globals.hz, then jl with a fresh
            // Clos_c and null. A returns false when jh gives true for the argument against it, and
            // true otherwise.
            var _res = Globals.jq(_1);
            var _2 = Globals.im(Globals.hz, _res);
            var _3 = new Clos_c();
            var _res3 = Globals.jl(_3, null, _2);
            var _res2 = Globals.jh(Globals.au, velz, _res3);
            if (_res2 == _4)
            {
                return false;
            };
            return true;
        }

        internal sealed override Tuple2_x G(Tuple2_x vepj)
        {
            var _res = Globals.jr(_1, vepj._2);
            return new Tuple2_x(vepj._1, _res);
        }

        internal sealed override Data E(Data veuh)
        {
            return Globals.jr(_1, veuh);
        }

        internal sealed override bool J(Tuple2_x vepp)
        {
            return Globals.jp(Globals.au, vepp._1, _1);
        }

        internal Clos_cu(Tuple2_ad _1) { this._1 = _1; }

        internal sealed override Tuple2_x O(Tuple2_h vfln)
        {
            var _res = Globals.jo(Globals.au, vfln, _1);
            // A null from jo stores a fixed text in Globals.aq and throws Globals.fv instead of
            // building a pair.
            var _2 = _res == null;
            if (!_2)
            {
                return new Tuple2_x(vfln, _res._1);
            }
            else
            {
                Globals.aq = @" at FunTranslation:55.14-67";
                throw Globals.fv;
            };
        }

        internal sealed override bool H(Tuple2_ab vezo)
        {
            // Only the first part is mapped through jr. It is then compared with the unmapped
            // second part through Globals.aw.c.
            var _res = Globals.jr(_1, vezo._1);
            return Globals.aw.c(_res, vezo._2);
        }
    }
}

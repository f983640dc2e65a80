/*
 * Inverts two checks. A returns the opposite of Globals.ji, and J returns the opposite of
 * Globals.jh, each called with the captured function and Tuple2_ac.
 */
namespace ap
{
    internal sealed class Clos_cs : Fun
    {
        internal Fun _1;
        internal Tuple2_ac _2;

        internal sealed override bool A(Tuple2_h vhev)
        {
            // This local _1 shadows the field and is just the constant true, so the test below
            // flips the call's result, while this._1 still refers to the captured function.
            var _1 = true;
            var _res = Globals.ji(this._1, _2, vhev);
            if (_res == _1)
            {
                return false;
            };
            return true;
        }

        internal Clos_cs(Fun _1, Tuple2_ac _2) { this._1 = _1; this._2 = _2; }

        internal sealed override bool J(Tuple2_x vehe)
        {
            var _1 = true;
            var _res = Globals.jh(this._1, vehe._1, _2);
            if (_res == _1)
            {
                return false;
            };
            return true;
        }
    }
}

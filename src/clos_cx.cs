/*
 * Holds a Tuple3_d and two Tuple2_ad values. M calls Globals.jt with _3, _2, the pair's second
 * part, _1 and the pair's first part, in that order.
 */
namespace ap
{
    internal sealed class Clos_cx : Fun
    {
        internal Tuple3_d _1;
        internal Tuple2_ad _2;
        internal Tuple2_ad _3;

        internal sealed override bool M(Tuple2_aa vevf)
        {
            return Globals.jt(_3, _2, vevf._2, _1, vevf._1);
        }

        internal Clos_cx(Tuple3_d _1, Tuple2_ad _2, Tuple2_ad _3) { this._1 = _1; this._2 = _2; this._3 = _3; }
    }
}

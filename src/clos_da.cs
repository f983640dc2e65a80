/*
 * Holds two small function objects. Clos_da calls Globals.jt in the same order as Clos_cx: _3, _2,
 * the pair's second part, _1, then the first part. Clos_db tests each argument against its
 * captured Data through Globals.aw.c, with the argument first.
 */
namespace ap
{
    internal sealed class Clos_da : Fun
    {
        internal Tuple3_d _1;
        internal Tuple2_ad _2;
        internal Tuple2_ad _3;

        internal sealed override bool M(Tuple2_aa vfbn)
        {
            return Globals.jt(_3, _2, vfbn._2, _1, vfbn._1);
        }

        internal Clos_da(Tuple3_d _1, Tuple2_ad _2, Tuple2_ad _3) { this._1 = _1; this._2 = _2; this._3 = _3; }
    }

    internal sealed class Clos_db : Fun
    {
        internal Data _1;

        internal Clos_db(Data _1) { this._1 = _1; }

        internal sealed override bool N(Data vfht)
        {
            return Globals.aw.c(vfht, _1);
        }
    }
}

/*
 * Clos_dm's E calls Globals.jk with its captured Tuple2_ac, Tuple2_j and the argument. Clos_dn's N
 * compares its captured Data with the argument through Globals.ay.c, with the captured value
 * first.
 */
namespace ap
{
    internal sealed class Clos_dm : Fun
    {
        internal Tuple2_j _1;
        internal Tuple2_ac _2;

        internal sealed override Data E(Data vhpy)
        {
            return Globals.jk(_2, _1, vhpy);
        }

        internal Clos_dm(Tuple2_j _1, Tuple2_ac _2) { this._1 = _1; this._2 = _2; }
    }

    internal sealed class Clos_dn : Fun
    {
        internal Data _1;

        internal Clos_dn(Data _1) { this._1 = _1; }

        internal sealed override bool N(Data vhqk)
        {
            return Globals.ay.c(_1, vhqk);
        }
    }
}

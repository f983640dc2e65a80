/*
 * Wraps a Tuple2_ad. E maps a value through Globals.jr. G maps a pair's second part the same way
 * and then through Globals.ib.E, keeping the first part. H hands the pair to Globals.ju.
 */
namespace ap
{
    internal sealed class Clos_cz : Fun
    {
        internal Tuple2_ad _1;

        internal sealed override Data E(Data vfaq)
        {
            return Globals.jr(_1, vfaq);
        }

        internal Clos_cz(Tuple2_ad _1) { this._1 = _1; }

        internal sealed override Tuple2_x G(Tuple2_x vflf)
        {
            var _res = Globals.jr(_1, vflf._2);
            _res = Globals.ib.E(_res);
            return new Tuple2_x(vflf._1, _res);
        }

        internal sealed override bool H(Tuple2_ab vhpl)
        {
            return Globals.ju(_1, vhpl);
        }
    }
}

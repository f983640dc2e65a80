/*
 * A forwards the captured Tuple2_ac and its argument, with Globals.au, to Globals.ji.
 */
namespace ap
{
    internal sealed class Clos_dk : Fun
    {
        internal Tuple2_ac _1;

        internal sealed override bool A(Tuple2_h vhik)
        {
            return Globals.ji(Globals.au, _1, vhik);
        }

        internal Clos_dk(Tuple2_ac _1) { this._1 = _1; }
    }
}

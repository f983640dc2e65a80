/*
 * A passes Globals.au, the captured Tuple2_ac and its argument to Globals.ji.
 */
namespace ap
{
    internal sealed class Clos_dp : Fun
    {
        internal Tuple2_ac _1;

        internal sealed override bool A(Tuple2_h vhtw)
        {
            return Globals.ji(Globals.au, _1, vhtw);
        }

        internal Clos_dp(Tuple2_ac _1) { this._1 = _1; }
    }
}

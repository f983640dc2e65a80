/*
 * A passes Globals.au, the captured Tuple2_ac and the argument to Globals.ji and returns the
 * answer.
 */
namespace ap
{
    internal sealed class Clos_dj : Fun
    {
        internal Tuple2_ac _1;

        internal sealed override bool A(Tuple2_h vhib)
        {
            return Globals.ji(Globals.au, _1, vhib);
        }

        internal Clos_dj(Tuple2_ac _1) { this._1 = _1; }
    }
}

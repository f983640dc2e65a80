/*
 * Y returns Globals.kb's result for the captured Tuple2_a and the position unchanged, null
 * included.
 */
namespace ap
{
    internal sealed class Clos_dy : Fun
    {
        internal Tuple2_a _1;

        internal Clos_dy(Tuple2_a _1) { this._1 = _1; }

        internal sealed override Tuple2_h Y(int viwc)
        {
            return Globals.kb(_1, viwc);
        }
    }
}

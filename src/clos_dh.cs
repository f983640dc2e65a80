/*
 * Holds no state. z returns the first part of its Tuple2_x argument.
 */
namespace ap
{
    internal sealed class Clos_dh : Fun
    {
        internal sealed override Tuple2_h z(Tuple2_x vgby)
        {
            return vgby._1;
        }

        internal Clos_dh() { }
    }
}

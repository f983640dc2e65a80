/*
 * Holds no state. z returns the first part of a Tuple2_x.
 */
namespace ap
{
    internal sealed class Clos_dg : Fun
    {
        internal sealed override Tuple2_h z(Tuple2_x vfue)
        {
            return vfue._1;
        }

        internal Clos_dg() { }
    }
}

/*
 * Behaves like Clos_dd. D forwards the whole pair to Globals.jj with Globals.au, and z returns the
 * first part.
 */
namespace ap
{
    internal sealed class Clos_df : Fun
    {
        internal sealed override Tuple2_ac D(Tuple2_ah vhxo)
        {
            return Globals.jj(Globals.au, vhxo);
        }

        internal Clos_df() { }

        internal sealed override Tuple2_h z(Tuple2_x vfsy)
        {
            return vfsy._1;
        }
    }
}

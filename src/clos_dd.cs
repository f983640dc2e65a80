/*
 * Holds no state. D passes the whole pair to Globals.jj with Globals.au, and z returns a
 * Tuple2_x's first part.
 */
namespace ap
{
   internal sealed class Clos_dd : Fun
   {
      internal sealed override Tuple2_ac D(Tuple2_ah vhtt)
      {
         return Globals.jj(Globals.au, vhtt);
      }

      internal Clos_dd() { }

      internal sealed override Tuple2_h z(Tuple2_x vfnr)
      {
         return vfnr._1;
      }
   }
}

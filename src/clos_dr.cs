/*
 * W returns the captured string. V is true when a Tuple2_w's first part equals that string by
 * Equals, and a null first part throws.
 */
namespace ap
{
   internal sealed class Clos_dr : Fun
   {
      internal string _1;

      internal sealed override string W()
      {
         return _1;
      }

      internal sealed override bool V(Tuple2_w vikg)
      {
         return vikg._1.Equals(_1);
      }

      internal Clos_dr(string _1) { this._1 = _1; }
   }
}

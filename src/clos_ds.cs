/*
 * W returns the string captured at construction.
 */
namespace ap
{
   internal sealed class Clos_ds : Fun
   {
      internal string _1;

      internal sealed override string W()
      {
         return _1;
      }

      internal Clos_ds(string _1) { this._1 = _1; }
   }
}

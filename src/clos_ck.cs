/*
 * Holds an int, a string and a Data. E passes them to Globals.jg as string, int and Data, followed
 * by its argument.
 */
namespace ap
{
    internal sealed class Clos_ck : Fun
    {
        internal int _1;
        internal string _2;
        internal Data _3;

        internal sealed override Data E(Data vcqp)
        {
            return Globals.jg(_2, _1, _3, vcqp);
        }

        internal Clos_ck(int _1, string _2, Data _3) { this._1 = _1; this._2 = _2; this._3 = _3; }
    }
}

/*
 * Holds a Data, an int and a string. E passes them in reverse order, followed by its argument, to
 * Globals.ka.
 */
namespace ap
{
    internal sealed class Clos_dl : Fun
    {
        internal Data _1;
        internal int _2;
        internal string _3;

        internal sealed override Data E(Data vhip)
        {
            return Globals.ka(_3, _2, _1, vhip);
        }

        internal Clos_dl(Data _1, int _2, string _3) { this._1 = _1; this._2 = _2; this._3 = _3; }
    }
}

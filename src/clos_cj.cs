/*
 * Holds a Data, an int and a string. E gives them in reverse order, followed by its argument, to
 * Globals.jg.
 */
namespace ap
{
    internal sealed class Clos_cj : Fun
    {
        internal Data _1;
        internal int _2;
        internal string _3;

        internal sealed override Data E(Data vcka)
        {
            return Globals.jg(_3, _2, _1, vcka);
        }

        internal Clos_cj(Data _1, int _2, string _3) { this._1 = _1; this._2 = _2; this._3 = _3; }
    }
}

/*
 * Holds a Data, an int and a string. E passes them in reverse order, followed by the argument, to
 * Globals.jg.
 */
namespace ap
{
    internal sealed class Clos_co : Fun
    {
        internal Data _1;
        internal int _2;
        internal string _3;

        internal sealed override Data E(Data vdpd)
        {
            return Globals.jg(_3, _2, _1, vdpd);
        }

        internal Clos_co(Data _1, int _2, string _3) { this._1 = _1; this._2 = _2; this._3 = _3; }
    }
}

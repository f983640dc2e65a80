/*
 * Holds three flags. w passes them in reverse order, with its Data argument, to Globals.ik and
 * returns that string.
 */
namespace ap
{
    internal sealed class Clos_cp : Fun
    {
        internal bool _1;
        internal bool _2;
        internal bool _3;

        internal sealed override string w(Data veax)
        {
            return Globals.ik(_3, _2, _1, veax);
        }

        internal Clos_cp(bool _1, bool _2, bool _3) { this._1 = _1; this._2 = _2; this._3 = _3; }
    }
}

/*
 * G replaces a pair's second part with Globals.jg applied to the captured string, the captured
 * int, Globals.bq and that part.
 */
namespace ap
{
    internal sealed class Clos_de : Fun
    {
        internal int _1;
        internal string _2;

        internal sealed override Tuple2_x G(Tuple2_x vfqw)
        {
            var _res = Globals.jg(_2, _1, Globals.bq, vfqw._2);
            return new Tuple2_x(vfqw._1, _res);
        }

        internal Clos_de(int _1, string _2) { this._1 = _1; this._2 = _2; }
    }
}

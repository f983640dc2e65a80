/*
 * Holds a Data, an int and a string: E gives them in reverse order with its argument to
 * Globals.jn, while G applies Globals.jg to a pair's second part and keeps the first.
 */
namespace ap
{
    internal sealed class Clos_ch : Fun
    {
        internal Data _1;
        internal int _2;
        internal string _3;

        internal sealed override Data E(Data vcgu)
        {
            return Globals.jn(_3, _2, _1, vcgu);
        }

        internal Clos_ch(Data _1, int _2, string _3) { this._1 = _1; this._2 = _2; this._3 = _3; }

        internal sealed override Tuple2_x G(Tuple2_x vcmm)
        {
            var _res = Globals.jg(_3, _2, _1, vcmm._2);
            return new Tuple2_x(vcmm._1, _res);
        }
    }
}

/*
 * Binds a Tuple2_h and a function. A and J both call that function's b with the bound value, and J
 * uses the first part of its pair.
 */
namespace ap
{
    internal sealed class Clos_cr : Fun
    {
        internal Tuple2_h _1;
        internal Fun _2;

        internal sealed override bool J(Tuple2_x vefv)
        {
            return _2.b(_1, vefv._1);
        }

        internal sealed override bool A(Tuple2_h vheo)
        {
            return _2.b(_1, vheo);
        }

        internal Clos_cr(Tuple2_h _1, Fun _2) { this._1 = _1; this._2 = _2; }
    }
}

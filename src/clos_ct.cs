/*
 * O calls Globals.jo with the captured function, the argument and the captured Tuple2_ad, and
 * pairs the argument with the first part of that result. A returns what Globals.jp answers for the
 * same inputs.
 */
namespace ap
{
    internal sealed class Clos_ct : Fun
    {
        internal Tuple2_ad _1;
        internal Fun _2;

        internal sealed override Tuple2_x O(Tuple2_h vfjb)
        {
            var _res = Globals.jo(_2, vfjb, _1);
            // A null result is treated as failure: a fixed text goes to Globals.aq and Globals.fq
            // is thrown.
            var _3 = _res == null;
            if (!_3)
            {
                return new Tuple2_x(vfjb, _res._1);
            }
            else
            {
                Globals.aq = @" at FunTranslation:39.14-62";
                throw Globals.fq;
            };
        }

        internal sealed override bool A(Tuple2_h veho)
        {
            return Globals.jp(_2, veho, _1);
        }

        internal Clos_ct(Tuple2_ad _1, Fun _2) { this._1 = _1; this._2 = _2; }
    }
}

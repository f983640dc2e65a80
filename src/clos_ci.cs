/*
 * Holds a Data, an int and a string and gives them to Globals.jg in reverse order. E passes the
 * held Data as it is. G first requires it to be a tag-1 Con1_a and uses the value inside.
 */
namespace ap
{
    internal sealed class Clos_ci : Fun
    {
        internal Data _1;
        internal int _2;
        internal string _3;

        internal sealed override Data E(Data vcjw)
        {
            return Globals.jg(_3, _2, _1, vcjw);
        }

        internal Clos_ci(Data _1, int _2, string _3) { this._1 = _1; this._2 = _2; this._3 = _3; }

        internal sealed override Tuple2_x G(Tuple2_x vfqn)
        {
            var _3 = this._3;
            var _2 = this._2;
            var _1 = this._1;
            // Only tag 1 is accepted. Any other shape stores a fixed text in Globals.aq and throws
            // the exception object held in Globals.ft.
            if (_1.con == 1)
            {
                var p0 = (Con1_a)_1;
                _1 = Globals.jg(_3, _2, p0._1, vfqn._2);
                return new Tuple2_x(vfqn._1, _1);
            }
            else
            {
                Globals.aq = @" at FunTranslation:216.21-40";
                throw Globals.ft;
            };
        }
    }
}

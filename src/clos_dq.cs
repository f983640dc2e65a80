/*
 * A forwards to Globals.ji with Globals.au, the captured Tuple2_ac and the argument.
 */
namespace ap
{
    internal sealed class Clos_dq : Fun
    {
        internal Tuple2_ac _1;

        internal sealed override bool A(Tuple2_h vhxr)
        {
            return Globals.ji(Globals.au, _1, vhxr);
        }

        internal Clos_dq(Tuple2_ac _1) { this._1 = _1; }
    }
}

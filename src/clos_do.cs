/*
 * N wraps the argument in a Clos_dn and passes it, with the captured Tuple2_j, to Globals.jy.
 */
namespace ap
{
    internal sealed class Clos_do : Fun
    {
        internal Tuple2_j _1;

        internal Clos_do(Tuple2_j _1) { this._1 = _1; }

        internal sealed override bool N(Data vhqi)
        {
            var p0 = new Clos_dn(vhqi);
            var _res = p0;
            return Globals.jy(_res, _1);
        }
    }
}

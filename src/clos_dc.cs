/*
 * N wraps its argument in a Clos_db and passes that, with the captured Tuple2_j, to Globals.jy.
 */
namespace ap
{
    internal sealed class Clos_dc : Fun
    {
        internal Tuple2_j _1;

        internal Clos_dc(Tuple2_j _1) { this._1 = _1; }

        internal sealed override bool N(Data vfhr)
        {
            var p0 = new Clos_db(vfhr);
            var _res = p0;
            return Globals.jy(_res, _1);
        }
    }
}

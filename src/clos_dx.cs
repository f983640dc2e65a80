/*
 * Y asks Globals.kb about the captured Tuple2_a at a position. A null answer becomes an empty
 * string at the unchanged position, so Y itself never returns null.
 */
namespace ap
{
    internal sealed class Clos_dx : Fun
    {
        internal Tuple2_a _1;

        internal Clos_dx(Tuple2_a _1) { this._1 = _1; }

        internal sealed override Tuple2_h Y(int vivv)
        {
            var _res = Globals.kb(_1, vivv);
            var _201 = _res == null;

            if (!_201)
            {
                return _res;
            };
            return new Tuple2_h("", vivv);
        }
    }
}

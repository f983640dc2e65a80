/*
 * Matches a single '.' at a position in the captured string, with the captured int as the end. On
 * success it returns "." with the next position. A different character or the end of input gives
 * null rather than an empty match.
 */
namespace ap
{
    internal sealed class Clos_dv : Fun
    {
        internal string _1;
        internal int _2;

        internal sealed override Tuple2_h Y(int viun)
        {
            var _201 = _1;
            // _res is true only when the position is at or past _2, so no character is read. _2
            // must not exceed the string's length, or the indexer throws.
            var _res = viun < _2;

            if (!_res)
            {
                _res = true;
            }
            else
            {
                _res = false;
            };
            Tuple2_av _3;
            if (!_res)
            {
                var _4 = _201[viun];
                viun = viun + 1;
                _3 = new Tuple2_av(_4, viun);
            }
            else
            {
                _3 = null;
            };

            _res = _3 == null;
            if (!_res)
            {
                // On "1.5" the call at 1 gives "." with position 2, and the call at 0 sees '1' and
                // gives null.
                if (_3._1 == '.')
                {
                    return new Tuple2_h(".", _3._2);
                }
                else
                {
                    return null;
                };
            }
            else
            {
                return null;
            };
        }

        internal Clos_dv(string _1, int _2) { this._1 = _1; this._2 = _2; }
    }
}

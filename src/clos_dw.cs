/*
 * Matches an exponent letter at a position in the captured string, with the captured int as the
 * end. Both 'E' and 'e' return "E" with the following position. Any other character, or reaching
 * the end, returns null; the sign reader instead returns an empty result.
 */
namespace ap
{
    internal sealed class Clos_dw : Fun
    {
        internal string _1;
        internal int _2;

        internal sealed override Tuple2_h Y(int vivb)
        {
            var _201 = _1;
            // _res becomes true when the position is at or beyond _2, and then the string is not
            // indexed.
            var _res = vivb < _2;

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
                var _4 = _201[vivb];
                vivb = vivb + 1;
                _3 = new Tuple2_av(_4, vivb);
            }
            else
            {
                _3 = null;
            };

            _res = _3 == null;
            if (!_res)
            {
                var _202 = _3._1;
                // Both letter cases are normalised to "E". "1e5" at 1 gives "E" with position 2,
                // while "1x" at 1 gives null.
                if (_202 == 'E')
                {
                    return new Tuple2_h("E", _3._2);
                }
                else if (_202 == 'e')
                {
                    return new Tuple2_h("E", _3._2);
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

        internal Clos_dw(string _1, int _2) { this._1 = _1; this._2 = _2; }
    }
}

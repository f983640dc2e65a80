/*
 * Reads an optional sign at a position in the captured string, with the captured int as the end. A
 * '+' gives an empty sign, and '-' or '~' give "-", each moving one character forward. Any other
 * character, or the end, gives an empty sign and leaves the position where it was.
 */
namespace ap
{
    internal sealed class Clos_dt : Fun
    {
        internal string _1;
        internal int _2;

        internal sealed override Tuple2_h Y(int visq)
        {
            var _201 = _1;
            // _res ends true when the position is at or past _2, and then no character is read.
            // With _2 = 3, position 3 reads nothing.
            var _res = visq < _2;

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
                // The end is _2, not the string's own length, so _2 must not exceed _1.Length or
                // the indexer throws.
                var _4 = _201[visq];
                var _5 = visq + 1;
                _3 = new Tuple2_av(_4, _5);
            }
            else
            {
                _3 = null;
            };

            _res = _3 == null;
            if (!_res)
            {
                var _202 = _3._1;
                // On "~12" at 0 the result is "-" with position 1. On "12" at 0 it is "" with
                // position 0, because the '1' is not consumed.
                if (_202 == '+')
                {
                    return new Tuple2_h("", _3._2);
                }
                else if (_202 == '~')
                {
                    return new Tuple2_h("-", _3._2);
                }
                else if (_202 == '-')
                {
                    return new Tuple2_h("-", _3._2);
                }
                else
                {
                    return new Tuple2_h("", visq);
                };
            }
            else
            {
                return new Tuple2_h("", visq);
            };
        }

        internal Clos_dt(string _1, int _2) { this._1 = _1; this._2 = _2; }
    }
}

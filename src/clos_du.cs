/*
 * Collects the run of decimal digits that starts at a position in the captured string. It stops at
 * the captured end _2 or at the first non-digit and returns the digits with the position after
 * them. An empty run gives an empty string and the same position, never null.
 */
namespace ap
{
    internal sealed class Clos_du : Fun
    {
        internal string _1;
        internal int _2;

        internal sealed override Tuple2_h Y(int vitk)
        {
            var _3 = _2;
            var _201 = _1;
            var _4 = new System.Text.StringBuilder();
            // Each pass reads one character while the position is below _2. At the end the loop
            // breaks and whatever was collected is returned.
            while (true)
            {
                var _5 = vitk < _3;

                if (!_5)
                {
                    _5 = true;
                }
                else
                {
                    _5 = false;
                };
                Tuple2_av _6;
                if (!_5)
                {
                    var _7 = _201[vitk];
                    var _8 = vitk + 1;
                    _6 = new Tuple2_av(_7, _8);
                }
                else
                {
                    _6 = null;
                };

                _5 = _6 == null;
                if (_5)
                {
                    break;
                };
                var _9 = _6._1;
                _5 = true;
                // A character counts as a digit when its code lies from '0' to '9'. The lower and
                // upper bounds are tested separately, and each returns early on failure.
                if (!('0' <= _9))
                {
                    _5 = false;
                };
                if (_5)
                {
                    _5 = true;
                }
                else
                {
                    _5 = false;
                };
                if (!_5)
                {
                    _201 = _4.ToString();
                    // The returned position points at the first non-digit, so parsing can resume
                    // there.
                    return new Tuple2_h(_201, vitk);
                };
                _5 = true;
                if (!(_9 <= '9'))
                {
                    _5 = false;
                };
                if (_5)
                {
                    _5 = true;
                }
                else
                {
                    _5 = false;
                };
                if (!_5)
                {
                    _201 = _4.ToString();
                    return new Tuple2_h(_201, vitk);
                };
                _4.Append(_9);
                // Moves past the appended digit. On "12.5" with _2 = 4, starting at 0, it collects
                // '1' and '2', stops at '.', and returns "12" with position 2.
                vitk = _6._2;
            };
            _201 = _4.ToString();
            return new Tuple2_h(_201, vitk);
        }

        internal Clos_du(string _1, int _2) { this._1 = _1; this._2 = _2; }
    }
}

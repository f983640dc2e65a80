namespace ap
{
    /// <summary>
    /// Projections of a pair, plus D, which combines two values through Globals.je using
    /// Globals.au.
    /// </summary>
    internal sealed class Clos_cq : Fun
    {
        internal sealed override Tuple2_ac D(Tuple2_ah vezc)
        {
            return Globals.je(Globals.au, vezc._1, vezc._2);
        }

        internal sealed override Tuple2_h z(Tuple2_x veeu)
        {
            return veeu._1;
        }

        internal sealed override Data I(Tuple2_x vhua)
        {
            return vhua._2;
        }

        internal Clos_cq() { }
    }
}

namespace ap
{
    /// <summary>
    /// Pair projections plus combination through Globals.je, with the same behavior as Clos_cq.
    /// </summary>
    internal sealed class Clos_cv : Fun
    {
        internal sealed override Data I(Tuple2_x vhxx)
        {
            return vhxx._2;
        }

        internal sealed override Tuple2_h z(Tuple2_x vept)
        {
            return vept._1;
        }

        internal Clos_cv() { }

        internal sealed override Tuple2_ac D(Tuple2_ah vfcu)
        {
            return Globals.je(Globals.au, vfcu._1, vfcu._2);
        }
    }
}

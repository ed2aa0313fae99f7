namespace NORRIRA.Equipment.DRT.Business
{
    // The constructors of the preamble index (they stood nowhere; the preamble scan settings make an index of each
    // number of the WiMAX preamble range).
    public partial class PreambleIndex
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreambleIndex"/> class.
        /// </summary>
        public PreambleIndex()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreambleIndex"/> class for the index <paramref name="description"/>.
        /// </summary>
        public PreambleIndex(int description)
        {
            this.Description = description;
        }
    }
}

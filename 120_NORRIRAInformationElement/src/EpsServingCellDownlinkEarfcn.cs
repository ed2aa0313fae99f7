namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.InformationElement.InformationElementBaseClasses;

    public sealed partial class EpsServingCellDownlinkEarfcn : InformationElementIReadOnlyListEarfcn<EpsServingCellDownlinkEarfcn>
    {
        /// <summary>
        /// Gets the primary EARFCN, the first EARFCN in this information element.
        /// </summary>
        public Earfcn PrimaryEarfcn
        {
            get
            {
                // Position 0 is converted to a key and back in GetEarfcn. An invalid key therefore
                // gives Earfcn.InvalidValue rather than indexing the list.
                return this.GetEarfcn(base.ConvertToKey(0));
            }
        }

        /// <summary>
        /// Get an EARFCN by key.
        /// </summary>
        /// <param name="key">The key that represents the EARFCN.</param>
        /// <returns>The EARFCN for the key, or an invalid value if the key is not valid.</returns>
        public Earfcn GetEarfcn()
        {
            // The first EARFCN, as the property above gives it.
            return this.GetEarfcn(base.ConvertToKey(0));
        }

        public Earfcn GetEarfcn(int key)
        {
            if (this.IsKeyValid(key))
            {
                // ConvertKey turns the key back into a list position. This line is reached only
                // after IsKeyValid passes.
                return Value[this.ConvertKey(key)];
            }
            else
            {
                return Earfcn.InvalidValue;
            }
        }
    }
}

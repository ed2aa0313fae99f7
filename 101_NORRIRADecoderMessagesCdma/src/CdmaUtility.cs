namespace NORRIRA.Decoder.Messages.Cdma
{
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// The cdma utility.
    /// </summary>
    internal static class CdmaUtility
    {
        #region Public Methods

        /// <summary>
        /// The compensate for cdma layer 2.
        /// </summary>
        /// <param name="layer2CrcSize">
        /// The layer 2 crc size.
        /// </param>
        /// <param name="remainingBits">
        /// The remaining bits.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <returns>
        /// The layer3 size.
        /// </returns>
        internal static int CompensateForCdmaLayer2(int layer2CrcSize, int remainingBits, DecoderContext context)
        {
            bool needCompensation = context.GetInformationElementBoolean(DecoderContextInformationBoolean.CdmaHasAddedCrcInMessages, true);

            if (needCompensation == false)
            {
                return remainingBits;
            }

            return remainingBits - layer2CrcSize;
        }

        #endregion
    }
}

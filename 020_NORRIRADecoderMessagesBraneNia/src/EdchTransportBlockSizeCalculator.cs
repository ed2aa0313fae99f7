#region Using directives

using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class for calculating the EDCH transport block size based on ETFCI index.
    /// </summary>
    public static class EdchTransportBlockSizeCalculator
    {
        /// <summary>
        /// Returns block size based on TTI (table index) and ETFCI.
        /// </summary>
        /// <param name="tableIndex">The table index from RRC message.</param>
        /// <param name="etfci">The ETFCI value.</param>
        /// <returns>The block size, or -1 if the table index is unknown.</returns>
        public static int GetBlockSizeFromTableIndexAndEtfci(byte tableIndex, byte etfci)
        {
            int blockSize = -1;
            switch (tableIndex)
            {
                case 0:
                    blockSize = EdchTransportBlockSize10MsTtiTable0.Lookup(etfci);
                    break;

                case 1:
                    blockSize = EdchTransportBlockSize10MsTtiTable1.Lookup(etfci);
                    break;

                case 3:
                    blockSize = EdchTransportBlockSize2MsTtiTable1.Lookup(etfci);
                    break;

                case 2:
                    blockSize = EdchTransportBlockSize2MsTtiTable0.Lookup(etfci);
                    break;

                default:
                    break;
            }

            return blockSize;
        }
    }
}

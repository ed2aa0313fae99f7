using System.Globalization;
using Messages = NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    public static class EdchTransportBlockSizeCalculator
    {
        /// <summary>
        /// This method attempts to lookup the edch block size in a redundancy table
        /// </summary>
        /// <param name="qualcommTti">the tti value for this calc from Qualcomm definitions 0=2 and 1=10</param>
        /// <param name="tableIndex">the table index value for this calc from Qualcomm definitions</param>
        /// <param name="etfci">the edch transmit format combination indicator for this calc from Qualcomm definitions</param>
        /// <returns>the block size in bits</returns>
        public static string GetBlockSizeFromTtiAndTableIndexAndEtfci(byte qualcommTti, byte tableIndex, byte etfci)
        {
            string returnValue;
            int tbs = -1;
            switch (qualcommTti)
            {
                case 0: // 0 = 2ms tti , 1 = 10ms tti
                    switch (tableIndex)
                    {
                        case 0:
                            tbs = NORRIRA.Decoder.Messages.L3.EdchTransportBlockSize2MsTtiTable0.Lookup(etfci);
                            break;
                        case 1:
                            tbs = NORRIRA.Decoder.Messages.L3.EdchTransportBlockSize2MsTtiTable1.Lookup(etfci);
                            break;
                        case 2:
                            tbs = NORRIRA.Decoder.Messages.L3.EdchTransportBlockSize2MsTtiTable2.Lookup(etfci);
                            break;
                        case 3:
                            tbs = NORRIRA.Decoder.Messages.L3.EdchTransportBlockSize2MsTtiTable3.Lookup(etfci);
                            break;
                        default:
                            break;
                    }
                    break;
                case 1: // 0 = 2ms tti , 1 = 10ms tti
                    switch (tableIndex)
                    {
                        case 0:
                            tbs = NORRIRA.Decoder.Messages.L3.EdchTransportBlockSize10MsTtiTable0.Lookup(etfci);
                            break;
                        case 1:
                            tbs = NORRIRA.Decoder.Messages.L3.EdchTransportBlockSize10MsTtiTable1.Lookup(etfci);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            if (tbs == -1)
            {
                returnValue = string.Format(CultureInfo.CurrentCulture, Literal.UnknownTransportBlockSize);
            }
            else
            {
                returnValue = string.Format(CultureInfo.CurrentCulture, " ({0})", tbs);
            }
            return returnValue;
        }

    }
}

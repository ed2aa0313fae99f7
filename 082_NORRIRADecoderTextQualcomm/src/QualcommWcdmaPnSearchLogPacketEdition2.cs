/*
 * Routes a generic message to the WCDMA PN search edition 2 formatter; the typed overload writes
 * the version, four receive AGC elements, the carrier-2 pair only when OptionalRX_CARR2_AGC_0 is
 * non-null, the search fields and the tasks element.
 */
#pragma warning disable 1591

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    public static partial class QualcommWcdmaPnSearchLogPacketEdition2
    {
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Qualcomm.QualcommWcdmaPnSearchLogPacketEdition2 specificMessage = message as Messages.Qualcomm.QualcommWcdmaPnSearchLogPacketEdition2;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}

#pragma warning restore 1591

/*
 * Routes a generic message to the downlink UM PDU formatter when the cast succeeds; the typed
 * overload writes the RLC id, PDU count and size, then names each LogData_Array word in hex, so
 * 255 becomes 0x000000FF.
 */
#pragma warning disable 1591

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    public static partial class QualcommHsupaEulDlUmPduDataLogPacket
    {
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Qualcomm.QualcommHsupaEulDlUmPduDataLogPacket specificMessage = message as Messages.Qualcomm.QualcommHsupaEulDlUmPduDataLogPacket;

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

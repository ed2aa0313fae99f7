using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region QualcommHandsetEmulationKeypressRequest

    /// <summary>
    /// FormatMessage() for message QualcommHandsetEmulationKeypressRequest.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommHandsetEmulationKeypressRequest)]
    [DisplayName( "Handset Emulation Keypress" )]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommHandsetEmulationKeypressRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHandsetEmulationKeypressRequest message, FormatData formatData, TextDecoderContext context)
        {
            // Construct DecodedMessage.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("QualcommHandsetEmulationKeypressRequestV0", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("HOLD", string.Format("{0:d}.({1})", message.HOLD, QualcommHandsetEmulation_HoldTable.Lookup(message.HOLD)));
                formatData.AddField("KEY", string.Format("{0:d}.({1})", message.KEY, QualcommHandsetEmulation_KeyTable.Lookup(message.KEY)));
            }
        }

        /// <summary>
        /// Called by reflection from NORRIRA.Decoder.Text.Master.*.cs.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var theMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHandsetEmulationKeypressRequest;
            if (theMessage == null)
                return false;

            FormatMessage(theMessage, formatData, context);
            return true;
        }
    }
    #endregion //QualcommHandsetEmulationKeypressRequest
}

using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region QualcommExtendedBuildIdResponse

    /// <summary>
    /// FormatMessage() for message QualcommExtendedBuildIdResponse.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommExtendedBuildIdResponse)]
    [DisplayName( "Extended Build Id" )]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommExtendedBuildIdResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommExtendedBuildIdResponse message, FormatData formatData, TextDecoderContext context)
        {
            // Construct DecodedMessage.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("QualcommExtendedBuildIdResponseV3", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Version", message.Version);
                formatData.AddField("MsmRevision", string.Format("{0} (0x{1:x})", message.MsmRevision, message.MsmRevision));
                formatData.AddField("MobileModelNumber", string.Format("{0} (0x{1:x})", message.MobileModelNumber, message.MobileModelNumber));

                formatData.BeginIE("MobileSoftwareRevision", IeAsciiString_NullTerminated.GetValueText(message.MobileSoftwareRevision));
                IeAsciiString_NullTerminated.FormatIE(message.MobileSoftwareRevision, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("MobileModelString", IeAsciiString_NullTerminated.GetValueText(message.MobileModelString));
                IeAsciiString_NullTerminated.FormatIE(message.MobileModelString, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Called by reflection from NORRIRA.Decoder.Text.Master.*.cs.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var theMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommExtendedBuildIdResponse;
            if (theMessage == null)
                return false;

            FormatMessage(theMessage, formatData, context);
            return true;
        }
    }
    #endregion //QualcommExtendedBuildIdResponse
}

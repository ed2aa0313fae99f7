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
    #region QualcommNorriraWcdmaCellBarredGetRequest

    /// <summary>
    /// FormatMessage() for message QualcommNorriraWcdmaCellBarredGetRequest.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommNorriraWcdmaCellBarredGetRequest)]
    [DisplayName( "NORRIRA WCDMA Cell Barred Get Request" )]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNorriraWcdmaCellBarredGetRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaCellBarredGetRequest message, FormatData formatData, TextDecoderContext context)
        {
            // Construct DecodedMessage.
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("QualcommNorriraWcdmaCellBarredGetRequest_V2", Assembly.GetExecutingAssembly());
                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
            }
        }

        /// <summary>
        /// Called by reflection from NORRIRA.Decoder.Text.Master.*.cs.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var theMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraWcdmaCellBarredGetRequest;
            if (theMessage == null)
                return false;

            FormatMessage(theMessage, formatData, context);
            return true;
        }
    }
    #endregion //QualcommNorriraWcdmaCellBarredGetRequest
}

using System.Reflection;
using msc = NORRIRA.Refinement.Quavilor.gnga8s;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>Decoder for HiSiliconWcdmaBlerInfoReq</summary>
    [MessageAttribute(MessageIdentity.CIDHiSiliconWcdmaBlerInfoReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA BLER Info Request")]
    public static class HiSiliconWcdmaBlerInfoReq
    {
        /// <summary>Format the message to text.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Class for storage of data in the log file.</param>
        /// <param name="context">The Decoder context holding resources for the current text export.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(msc.qfuvok("œŸœŸ", 13524), Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(msc.qfuvok("˞˩˼ˣ˾˸ʬ˘˵˼˩", 652), message.ReportType);
                string reportType = string.Empty;
                if (message.ReportType == 3)
                {
                    reportType = string.Format(msc.qfuvok("œŸœŸœ", 47048), message.ReportPeriod);
                }
                else
                {
                    reportType = msc.qfuvok("œŸœŸœŸœŸœ", 39062);
                }

                formatData.AddField(msc.qfuvok("œžœžœžœ", 40297), reportType);
            }
        }

        #region Internal Methods

        /// <summary>The static method for decoding HiSiliconWcdmaBlerInfoReq message.</summary>
        /// <param name="message">The messages for decoding.</param>
        /// <param name="formatData">Class for storage of data in the log file.</param>
        /// <param name="context">The Decoder context holding resources for the current text export.</param>
        /// <returns>The result of decoding.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool state = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoReq localInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoReq;
            if (localInstance != null)
            {
                FormatMessage(localInstance, formatData, context);
                state = true;
            }

            return state;
        }

        #endregion
    }
}

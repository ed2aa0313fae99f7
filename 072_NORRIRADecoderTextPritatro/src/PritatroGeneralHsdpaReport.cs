using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Pritatro
{
    /// <summary>
    /// Formatter for <see cref="PritatroGeneralHsdpaReport"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PRITATRO_GENERAL_HSDPA_REPORT)]
    [DisplayName("General HSDPA Report")]
    public static class PritatroGeneralHsdpaReport
    {

        #region FormatMessage

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralHsdpaReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("DecodePritatroV2", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("HsdpaFramesNr", message.HsdpaFramesNr);
                {
                    var _HsdpaFrames = string.Empty;
                    if (message.HsdpaFrames != null)
                    {
                        formatData.BeginArray("HsdpaFrames", string.Empty);
                        foreach (var HsdpaFrames in message.HsdpaFrames)
                        {
                            formatData.BeginArrayItem(string.Empty); IePritatroHsdpaFrameInfo.FormatIE(HsdpaFrames, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralHsdpaReport entry = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGeneralHsdpaReport;
            if (entry != null)
            {
                FormatMessage(entry, formatData, context);
                result = true;
            }
            return result;
        }

        #endregion

    }
    //class end
}

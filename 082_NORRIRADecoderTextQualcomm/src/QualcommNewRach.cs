using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using IdentityRepository = NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x4160)]
    [DisplayName("RACH Parameters")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNewRach
    {
        // Private helper methods

        private static void FormatMessage(Messages.Qualcomm.QualcommNewRach message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMessage = TextUtility.GetFormatMessageMethod(StringResources.Get(22113), Assembly.GetExecutingAssembly());
                if (customFormatMessage != null)
                {
                    customFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                else
                {
                    string versionName = String.Empty;
                    switch (message.MsgLength)
                    {
                        case 20:
                            versionName = StringResources.Get(21503);
                            break;
                        case 10:
                            versionName = StringResources.Get(6963);
                            break;
                        default:
                            versionName = StringResources.Get(59953);
                            break;
                    }
                    formatData.AddField(StringResources.Get(33484), string.Format(StringResources.Get(51458), message.Version, versionName));

                    formatData.AddField(StringResources.Get(61653), message.NumPreamble);
                    for (int i = 0; true; i += 2)
                    {
                        formatData.AddField(StringResources.Get(29444), message.SignPreamble[i]);
                        formatData.AddField(StringResources.Get(4630), message.AccesSlotNo[i / 2]);
                        formatData.AddField(StringResources.Get(38841), message.Sfn[i / 2]);
                        formatData.AddField(StringResources.Get(32235), message.AichTiming[i / 2]);
                        formatData.AddField(StringResources.Get(46538), message.RfTxPower[i / 2]);
                        formatData.AddField(StringResources.Get(39709), string.Format(StringResources.Get(21697), message.AichStat[i / 2], Text.Qualcomm.Tables.AichStatTableTable.Lookup(message.AichStat[i / 2])));
                        if (i + 2 >= message.NumPreamble)
                        { break; }
                    }
                }
            }
        }

        // Public static methods
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.Qualcomm.QualcommNewRach typedMessage = message as Messages.Qualcomm.QualcommNewRach;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}

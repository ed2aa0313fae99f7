#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(MessageIdentity.QualcommHsupaEulUlUmPduData)]
    [DisplayName("HSUPA UL UM PDU Data Log Packet")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class QualcommHsupaEulUlUmPduDataLogPacket
    {
        static void FormatMessage(Messages.Qualcomm.QualcommHsupaEulUlUmPduDataLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo specialized = TextUtility.GetFormatMessageMethod("Text.Specialized", Assembly.GetExecutingAssembly());
                if (specialized != null)
                {
                    specialized.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("LogDataUlRlc_Id", message.LogDataUlRlc_Id);
                formatData.AddField("NumPdu", message.NumPdu);
                formatData.AddField("PduSize", message.PduSize);

                string itemName = string.Empty;
                if (message.LogData_Array != null)
                {
                    formatData.BeginArray("LogData_Array", string.Empty);

                    foreach (uint item in message.LogData_Array)
                    {
                        itemName = string.Format("0x{0:X8}", item);
                        formatData.BeginArrayItem(itemName);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
    }
}

#pragma warning restore 1591

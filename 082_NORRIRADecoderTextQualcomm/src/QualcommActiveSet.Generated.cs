#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("Active Set")]
    [Message(MessageIdentity.QualcommActiveSet)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class QualcommActiveSet
    {
        static void FormatMessage(Messages.Qualcomm.QualcommActiveSet message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo specialized = TextUtility.GetFormatMessageMethod("Text.Specialized", Assembly.GetExecutingAssembly());
                if (specialized != null)
                {
                    specialized.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("NumCells", message.NumCells);
                formatData.AddField("Freq_Dl", message.Freq_Dl);


                string itemName = string.Empty;
                if (message.CellArray != null)
                {
                    formatData.BeginArray("CellArray", string.Empty);
                    foreach (Messages.Qualcomm.IeActiveSetCell item in message.CellArray)
                    {
                        formatData.BeginArrayItem(itemName);
                        IeActiveSetCell.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
    }
}

#pragma warning restore 1591

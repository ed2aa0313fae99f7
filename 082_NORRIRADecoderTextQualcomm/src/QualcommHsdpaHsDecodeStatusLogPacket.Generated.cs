#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("HSDPA HS Decode Status")]
    [Message(MessageIdentity.QualcommHsdpaHsDecodeStatus)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class QualcommHsdpaHsDecodeStatusLogPacket
    {
        static void FormatMessage(Messages.Qualcomm.QualcommHsdpaHsDecodeStatusLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo specialized = TextUtility.GetFormatMessageMethod("Text.Specialized", Assembly.GetExecutingAssembly());
                if (specialized != null)
                {
                    specialized.Invoke(null, new object[] { message, formatData, context });
                }

                IeHsdpaHsDecodeStatusContentsPreEdition3.FormatIE(message.Contents, formatData, context);
            }
        }
    }
}

#pragma warning restore 1591

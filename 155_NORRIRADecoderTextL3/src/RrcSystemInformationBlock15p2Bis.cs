using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)5411)]
    [DisplayName("System Information Message (SIB 15.2bis)")]
    public static class RrcSystemInformationBlock15p2Bis
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p2Bis message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
            	MethodInfo formatLayer3MessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
            	if(formatLayer3MessageMethod != null)
            	{
            		formatLayer3MessageMethod.Invoke(null, new object[] { message, formatData, context});
            	}            	
                IeSysInfoType15_2bis.FormatIE(message.contents, formatData, context);
            }
        }

        public static string GetAdditionalInfoText(this global::NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p2Bis message)
        {
            if (message.TryDecodeMessage())
            {
                string result = string.Empty;
                
                if(message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0) != 0)
                {
                    result = string.Format("SC: {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0));
                }

				return result;
            }

            return string.Empty;
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var targetMessage = message as global::NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p2Bis;
            if (targetMessage != null)
            {
                FormatMessage(targetMessage, formatData, context);
                result = true;
            }
            return result;
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static string GetAdditionalInfoText(global::NORRIRA.DataModel.Message message)
        {
            string result = string.Empty;
            var targetMessage = message as global::NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock15p2Bis;
            if (targetMessage != null)
            {
                result = GetAdditionalInfoText(targetMessage);
            }
            return result;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((IdentityRepository.MessageIdentity)26978)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Reverse Traffic Rate Count")]
    public static class Qualcomm1xEvdoReverseTrafficRateCount
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseTrafficRateCount message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // When the format application encounters a new message it will see if the message type has a method called TryFormatMessageCustom.
                // We invoke that method here if it exists.
                MethodInfo formatMessageCustomMethod = TextUtility.GetFormatMessageMethod("TryFormatMessageCustom", Assembly.GetExecutingAssembly());

                if (formatMessageCustomMethod != null)
                {
                    formatMessageCustomMethod.Invoke(null, new object[] 
                    { 
                        message, formatData, context
                    });
                }

                
                formatData.AddField("Rate9600", message.Rate9600);

                formatData.AddField("Rate19200", message.Rate19200);

                formatData.AddField("Rate38400", message.Rate38400);

                formatData.AddField("Rate76800", message.Rate76800);

                formatData.AddField("Rate153600", message.Rate153600);

            }

            return;
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseTrafficRateCount)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseTrafficRateCount)message, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}

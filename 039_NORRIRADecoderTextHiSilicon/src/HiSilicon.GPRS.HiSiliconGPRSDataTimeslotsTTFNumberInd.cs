using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.HiSilicon;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconGPRSDataTimeslotsTTFNumberInd)]
    [DisplayName("GPRS Data Timeslots TTF-Number Info")]
    public static class HiSiliconGPRSDataTimeslotsTTFNumberInd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFNumberInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatSubversionMI = TextUtility.GetFormatMessageMethod("SubVersionFormatting", Assembly.GetExecutingAssembly());
                if ((formatSubversionMI != null) ) {
                    formatSubversionMI.Invoke(null, new object[]{message, formatData, context});
                }
                formatData.AddField("UL Timeslot Count",message.ULTimeslotCount);
                formatData.AddField("DL Timeslot Count",message.DLTimeslotCount);
                
                string tempString = string.Empty;
                if (message.ULTimeslotNumber != null)
                {
                    formatData.BeginArray("UL Timeslot Number",string.Empty);
                    foreach (byte ULTimeslotNumberItem in message.ULTimeslotNumber)
                    {
                        tempString = string.Format("{0}", ULTimeslotNumberItem);
                        formatData.BeginArrayItem(tempString);
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }
                
                tempString = string.Empty;
                if (message.DLTimeslotNumber != null)
                {
                    formatData.BeginArray("DL Timeslot Number",string.Empty);
                    foreach (byte DLTimeslotNumberItem in message.DLTimeslotNumber)
                    {
                        tempString = string.Format("{0}", DLTimeslotNumberItem);
                        formatData.BeginArrayItem(tempString);
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }
                
            }
        }
  
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFNumberInd messageCasted = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFNumberInd;
            if (messageCasted != null )
            {
                FormatMessage(messageCasted, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}

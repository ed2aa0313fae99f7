using System.CodeDom.Compiler;
using System.Text;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.XPath;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;


namespace  NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVP_FINGER_DELAY)]
    [DisplayName("Finger Delay")]
    public static class TvpFingerDelay
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpFingerDelay message, FormatData  formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // invoke formatMessageMethod
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // nonOVI construct: Field
                formatData.AddField("NrOfActiveFingers", message.NrOfActiveFingers);
                // nonOVI construct: Field
                formatData.AddField("NrOfMeasurementFingers", message.NrOfMeasurementFingers);
                
                string tableName = string.Empty;
                // nonOVI construct: SequenceOf
                if (message.OptionalFingers != null)
                {
                    //nonOVI, formatdata BeginArray to Message
                    formatData.BeginArray("Fingers", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpFingerDelay.FingersElement  finger in message.OptionalFingers)
                    {
                        
                        //nonOVI, formatdata BeginArrayItem to SequenceOf
                        formatData.BeginArrayItem(tableName);
                        // nonOVI construct: Field
                        formatData.AddField("FingerId", finger.FingerId);
                        // nonOVI construct: Field
                        formatData.AddField("ScramblingCode", finger.ScramblingCode);
                        // nonOVI construct: Field
                        formatData.AddField("ChannelisationCode", finger.ChannelisationCode);
                        // nonOVI construct: Field
                        formatData.AddField("SlotNumber", finger.SlotNumber);
                        // nonOVI construct: Field
                        formatData.AddField("QChip", finger.QChip);
                        //nonOVI, formatdata EndArrayItem to  ArrayItem
                        formatData.EndArrayItem();
                    }
                    //nonOVI, formatdata EndArray to SequenceOf
                    formatData.EndArray();
                }
                
                string olderFingersTableName = string.Empty;
                // nonOVI construct: SequenceOf
                if (message.OptionalOlderFingers != null)
                {
                    //nonOVI, formatdata BeginArray to Message
                    formatData.BeginArray("Fingers", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpFingerDelay.OlderFingersElement  olderFinger in message.OptionalOlderFingers)
                    {
                        
                        //nonOVI, formatdata BeginArrayItem to SequenceOf
                        formatData.BeginArrayItem(olderFingersTableName);
                        // nonOVI construct: Field
                        formatData.AddField("FingerId", olderFinger.FingerId);
                        // nonOVI construct: Field
                        formatData.AddField("ScramblingCode", olderFinger.ScramblingCode);
                        // nonOVI construct: Field
                        formatData.AddField("SlotNumber", olderFinger.SlotNumber);
                        // nonOVI construct: Field
                        formatData.AddField("QChip", olderFinger.QChip);
                        //nonOVI, formatdata EndArrayItem to  ArrayItem
                        formatData.EndArrayItem();
                    }
                    //nonOVI, formatdata EndArray to SequenceOf
                    formatData.EndArray();
                }
            }
        }
        
                
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData  formatData, TextDecoderContext context)
        {
             bool returnValue = false;
             NORRIRA.Decoder.Messages.BraneNia.TvpFingerDelay localMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpFingerDelay;
             if (localMessage != null)
             {
                 FormatMessage(localMessage, formatData, context);
                 returnValue = true;
             }
             
            
            return returnValue;
        }
        
    }
}

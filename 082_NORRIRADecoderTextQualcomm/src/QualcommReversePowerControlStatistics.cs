using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("Reverse Power Control Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute( MessageIdentity.kPrivate_QualcommReversePowerControlStatistics )]
    static public class QualcommReversePowerControlStatistics
    {
        private static void FormatMessage (NORRIRA.Decoder.Messages.Qualcomm.QualcommReversePowerControlStatistics message,
                                           FormatData formatData,
                                           TextDecoderContext context)
        {
            if (message.TryDecodeMessage ())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod ("FormatMessage", Assembly.GetExecutingAssembly ());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke (null, new object [] { message, formatData, context }); 
                }
                formatData.AddField ("FrameOffset",message.FrameOffset);
                formatData.AddField ("BandClass",message.BandClass);
                formatData.AddField ("ServiceOption",message.ServiceOption);
                formatData.AddField ("PilotGatingRate",message.PilotGatingRate);
                formatData.AddField ("StepSize",message.StepSize);
                formatData.AddField ("FrameCount",message.FrameCount);
                string arrayItemDesc = "";
                if (message.SubRecords != null)
                {
                    formatData.BeginArray ("SubRecord", "");

                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_SubRecord element in message.SubRecords)
                    {
                        formatData.BeginArrayItem (arrayItemDesc);
                        formatData.BeginIE (IeQualcommReversePowerControl_SubRecord.GetName(element), IeQualcommReversePowerControl_SubRecord.GetValueText(element));
                        IeQualcommReversePowerControl_SubRecord.FormatIE(element,formatData, context);      
                        formatData.EndIE();
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray ();
                }
            }
        }

        static public bool FormatMessage (DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommReversePowerControlStatistics typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommReversePowerControlStatistics;
            if (typedMessage != null)
            {
                FormatMessage (typedMessage, formatData, context);
                messageDecoded = true;
            }

            return messageDecoded;
        }
    }
}

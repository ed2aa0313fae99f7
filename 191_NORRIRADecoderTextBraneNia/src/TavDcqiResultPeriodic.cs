using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Generated class that handles text formatting for DcqiResultPeriodic.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)38687)]
    [DisplayName("DCQI Result Periodic")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TavDcqiResultPeriodic
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavDcqiResultPeriodic message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("BeginVersion_UEReportCategory", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }
                string index = string.Empty;
                if(message.DcqiResultPeriodicArray != null)
                {
                	formatData.BeginArray("Dcqi Result Periodic Array", string.Empty);
                	foreach (var dcqiResultPeriodicArrayElement in message.DcqiResultPeriodicArray)
                	{
                		formatData.BeginArrayItem(index);
                        formatData.AddField("Wideband Cqi CW0 Valid", dcqiResultPeriodicArrayElement.WideBandCqiCW0Valid);
                        formatData.AddField("Wideband Cqi CW1 Valid", dcqiResultPeriodicArrayElement.WideBandCqiCW1Valid);
                        formatData.AddField("Rank Indicator Valid", dcqiResultPeriodicArrayElement.RankIndicatorValid);
                        formatData.AddField("Selected Subband Cqi CW0 Valid", dcqiResultPeriodicArrayElement.SelectedSubbandCqiCW0Valid);
                        formatData.AddField("Selected Subband Cqi CW1 Valid", dcqiResultPeriodicArrayElement.SelectedSubbandCqiCW1Valid);
                        formatData.AddField("Subband Label Valid", dcqiResultPeriodicArrayElement.SubbandLabelValid);
                        formatData.AddField("Widebandp MI Valid", dcqiResultPeriodicArrayElement.WidebandPMIValid);
                        formatData.AddField("Wideband Cqi CW0", dcqiResultPeriodicArrayElement.WidebandCqiCW0);
                        formatData.AddField("Wideband Cqi CW1", dcqiResultPeriodicArrayElement.WidebandCqiCW1);
                        formatData.AddField("Rank Indicator", dcqiResultPeriodicArrayElement.RankIndicator);
                        formatData.AddField("Selected Subband Cqi CW0", dcqiResultPeriodicArrayElement.SelectedSubbandCqiCW0);
                        formatData.AddField("Selected Subband Cqi CW1", dcqiResultPeriodicArrayElement.SelectedSubbandCqiCW1);
                        formatData.AddField("Subband Label", dcqiResultPeriodicArrayElement.SubbandLabel);
                        formatData.AddField("Widebandp MI", dcqiResultPeriodicArrayElement.WidebandPMI);
                		formatData.EndArrayItem();
                	}
                	formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.BraneNia.TavDcqiResultPeriodic typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavDcqiResultPeriodic;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}

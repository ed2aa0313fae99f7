using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((IdentityRepository.MessageIdentity)27022)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Reacquisition Information")]
    public static class Qualcomm1xEvdoReacquisitionInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation message, FormatData formatData, TextDecoderContext context)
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
                
                formatData.AddField("Sleep Cycle Count", message.SleepCycleCount);

                formatData.AddField("Sleep Duration (ms)", message.SleepDuration_ms);

                formatData.AddField("Rx Warmup Tune Time (ms)", message.RxWarmupTuneTime_ms);

                formatData.AddField("Tune To SCC Time (halfslots)", message.TuneToSccTime_halfslots);

                formatData.AddField("Search Count", message.SearchCount);

                
                formatData.AddField("Slew (chips)", string.Format("{0:0.0}", (message.Slew_chipx2 / 2.0)));
                
                
                formatData.AddField("Result", string.Format("{0} ({1})", message.Result, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommEvDoReacquisitionResultTable.Lookup(message.Result)));
                
                
                formatData.AddField("Last Search State", string.Format("{0} ({1})", message.LastSearchState, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommEvDoSearcherStateTable.Lookup(message.LastSearchState)));
                
                if (message.OptionalPILOT != null)
                {
                    formatData.BeginIE("Pilot Energy", IeQualcommPowerValue_lin_x512.GetValueText(message.OptionalPILOT.PilotEnergy));
                    IeQualcommPowerValue_lin_x512.FormatIE(message.OptionalPILOT.PilotEnergy, formatData, context);
                    formatData.EndIE();

                    formatData.AddField("Pilot PN", message.OptionalPILOT.PilotPN);
                }

                
                if (message.OptionalOLD_PILOT != null)
                {
                    formatData.BeginIE("Old Pilot Energy", IeQualcommPowerValue_lin_x512.GetValueText(message.OptionalOLD_PILOT.OldPilotEnergy));
                    IeQualcommPowerValue_lin_x512.FormatIE(message.OptionalOLD_PILOT.OldPilotEnergy, formatData, context);
                    formatData.EndIE();

                    formatData.AddField("Old Pilot PN", message.OptionalOLD_PILOT.OldPilotPN);
                }

                
                formatData.AddField("Failure Count", message.FailureCount);
            }

            return;
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReacquisitionInformation)message, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;

namespace NORRIRA.Decoder.Text.Pritatro
{
    /// <summary>
    /// Formatter for <see cref="PritatroUplinkSignalStrengthAndPowerControlReport"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PRITATRO_UPLINK_SIGNAL_STRENGTH_AND_POWER_CONTROL_REPORT)]
    [DisplayName("Uplink Signal Strength and Power Control Report")]
    public static class PritatroUplinkSignalStrengthAndPowerControlReport
    {

        #region FormatMessage

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkSignalStrengthAndPowerControlReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("DecodePritatroV2", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("CFN", message.CFN);
                formatData.AddField("PowerControlAlgorithm", string.Format("{0} ({1})", message.PowerControlAlgorithm, Tables.PritatroPowerControlAlgorithmTable.Lookup(message.PowerControlAlgorithm)));
                var _UeTxPower = string.Empty;
                if (message.UeTxPower != -32768)
                {
                    _UeTxPower = string.Format("{0}", message.UeTxPower);
                }
                else
                {
                    _UeTxPower = "N.A";
                }
                formatData.AddField("UeTxPower", _UeTxPower);
                {
                    var _OptionalPowerControlCommandsAlg1 = string.Empty;
                    if (message.OptionalPowerControlCommandsAlg1 != null)
                    {
                        formatData.BeginArray("OptionalPowerControlCommandsAlg1",string.Empty);
                        foreach (var OptionalPowerControlCommandsAlg1 in message.OptionalPowerControlCommandsAlg1)
                        {
                            _OptionalPowerControlCommandsAlg1 = string.Format("{0}", Tables.PritatroPowerControlCommandsTable.Lookup(OptionalPowerControlCommandsAlg1));
                            formatData.BeginArrayItem(_OptionalPowerControlCommandsAlg1);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }  
                {
                    var _OptionalPowerControlCommandsAlg2 = string.Empty;
                    if (message.OptionalPowerControlCommandsAlg2 != null)
                    {
                        formatData.BeginArray("OptionalPowerControlCommandsAlg2",string.Empty);
                        foreach (var OptionalPowerControlCommandsAlg2 in message.OptionalPowerControlCommandsAlg2)
                        {
                             _OptionalPowerControlCommandsAlg2 = string.Format("{0}", Tables.PritatroPowerControlCommandsTable.Lookup(OptionalPowerControlCommandsAlg2));
                            formatData.BeginArrayItem(_OptionalPowerControlCommandsAlg2);
                            formatData.EndArrayItem();
                            
                        }
                        formatData.EndArray();
                    }
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkSignalStrengthAndPowerControlReport entry = message as NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkSignalStrengthAndPowerControlReport;
            if (entry != null)
            {
                FormatMessage(entry, formatData, context);
                result = true;
            }
            return result;
        }

        #endregion

    }
    //class end
}

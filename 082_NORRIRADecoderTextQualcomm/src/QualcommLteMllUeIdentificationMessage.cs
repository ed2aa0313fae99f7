using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommLteMllUeIdentificationMessage)]
    [DisplayName("ML1 UE Identification Message")]
    public static class QualcommLteMllUeIdentificationMessage
    {
        #region Private Methods

        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMllUeIdentificationMessage message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(
                    Properties.Resources.TextDecoderMethodFormatMessage,
#pragma warning disable 618
                    Assembly.GetExecutingAssembly());
#pragma warning restore 618

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);

                formatData.AddField("TPC", message.Tpc);

                formatData.AddField("MCS", message.Mcs);

                formatData.AddField("Riv", message.Riv);

                // Format the value strings
                string valueTextCqi = string.Empty;
                valueTextCqi = string.Format("({0})", message.Cqi);
                formatData.AddField("CQI", valueTextCqi);
                string valueTextUlDelay = string.Empty;
                valueTextUlDelay =
                    string.Format("({0})", UlDelayBitTable.Lookup(message.UlDelay));
                formatData.AddField("UL Delay", valueTextUlDelay);
                string valueTextHoppingFlag = string.Empty;
                valueTextHoppingFlag =
                    string.Format("({0})", HoppingFlagTable.Lookup(message.HoppingFlag));
                formatData.AddField("Hopping Flag", valueTextHoppingFlag);

                formatData.AddField("SFN", message.Sfn);

                formatData.AddField("Sub Frame number", message.SubframeNumber);

                formatData.AddField("Start Resource Block number", message.StartingResourceBlockNumber);

                formatData.AddField("Number of Resource Blocks", message.NumberOfResourceBlocks);

                formatData.AddField("Transport Block Size index", message.TransportBlockSizeIndex);

                string valueTextModulationType = string.Empty;
                valueTextModulationType =
                    string.Format("({0})", ModulationTypeTable.Lookup(message.ModulationType));
                formatData.AddField("Modulation Type", valueTextModulationType);

                formatData.AddField("RVI", message.Rvi);

                formatData.AddField("Harq ID", message.HarqId);
            }
        }

        #endregion


        #region Public Methods

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMllUeIdentificationMessage;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }
}

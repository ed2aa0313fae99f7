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
    /// Formatter for <see cref="PritatroEdgeGprsRlcMacUplinkBlockReport"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PRITATRO_EDGE_GPRS_RLC_MAC_UPLINK_BLOCK_REPORT)]
    [DisplayName("EDGE/GPRS RLC/MAC Uplink Block Report")]
    public static class PritatroEdgeGprsRlcMacUplinkBlockReport
    {

        #region FormatMessage

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("DecodePritatroV2", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("AFN", message.AFN);
                formatData.AddField("TimingAdvance", message.TimingAdvance);
                formatData.AddField("BlocksNr", message.BlocksNr);
                {

                    if (message.Blocks != null)
                    {
                        formatData.BeginArray("Blocks", string.Empty);
                        foreach (var Blocks in message.Blocks)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            formatData.AddField("BlockType", string.Format("{0} ({1})", Blocks.BlockType, Tables.PritatroGprsEdgeBlockTypeTable.Lookup(Blocks.BlockType)));
                            string _TimeslotNr = string.Empty;
                            if (Blocks.BlockType == 0 || Blocks.BlockType == 1)
                            { _TimeslotNr = string.Format("{0}", Blocks.TimeslotNr); }
                            else
                            { _TimeslotNr = "N.A"; }
                            formatData.AddField("TimeslotNr", _TimeslotNr);
                            formatData.BeginIE(IePritatroGprs_MCS_CS.GetName(Blocks.CodingScheme), IePritatroGprs_MCS_CS.GetValueText(Blocks.CodingScheme));
                            IePritatroGprs_MCS_CS.FormatIE(Blocks.CodingScheme, formatData, context);
                            formatData.EndIE();
                            if (Blocks.OptionalDATA != null)
                            {
                                formatData.AddField("SplitBlockIndicator", Blocks.OptionalDATA.SplitBlockIndicator);
                                var _Block1Puncturing = string.Empty;
                                if (Blocks.OptionalDATA.Block1Puncturing == 0)
                                { _Block1Puncturing = "Not Used"; }
                                else
                                { _Block1Puncturing = string.Format("{0}", Blocks.OptionalDATA.Block1Puncturing); }
                                formatData.AddField("Block1Puncturing", _Block1Puncturing);
                                var _Block2Puncturing = string.Empty;
                                if (Blocks.OptionalDATA.Block2Puncturing == 0)
                                { _Block2Puncturing = "Not Used"; }
                                else
                                { _Block2Puncturing = string.Format("{0}", Blocks.OptionalDATA.Block2Puncturing); }
                                formatData.AddField("Block2Puncturing", _Block2Puncturing);
                                var _Modulation = string.Empty;
                                if (Blocks.OptionalDATA.Modulation == 0)
                                { _Modulation = "GMSK"; }
                                else
                                { _Modulation = "8PSK"; }
                                formatData.AddField("Modulation", _Modulation);
                                formatData.AddField("TransmittedPower", Blocks.OptionalDATA.TransmittedPower);
                                formatData.BeginIE("Block1Bsn", IePritatroGprsBSN.GetValueText(Blocks.OptionalDATA.Block1Bsn));
                                IePritatroGprsBSN.FormatIE(Blocks.OptionalDATA.Block1Bsn, formatData, context);
                                formatData.EndIE();
                                formatData.BeginIE("Block2Bsn", IePritatroGprsBSN.GetValueText(Blocks.OptionalDATA.Block2Bsn));
                                IePritatroGprsBSN.FormatIE(Blocks.OptionalDATA.Block2Bsn, formatData, context);
                                formatData.EndIE();
                            }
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
            NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport entry = message as NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacUplinkBlockReport;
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

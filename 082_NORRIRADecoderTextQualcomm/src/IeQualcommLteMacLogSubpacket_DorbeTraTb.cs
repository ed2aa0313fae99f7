/*
 * Renders a MAC uplink transport-block subpacket as the sample count followed by one array item
 * per sample. Each item lists the HARQ id, RNTI type, frame timing, grant and PDU figures, two
 * event codes and the logged header length. A nested IE follows, built from IeMacPduHeaders with
 * its own name, value text and fields. Calls on formatData nest as array item, then IE, and close
 * in reverse order.
 */
namespace NORRIRA.Decoder.Text.Qualcomm {
    
    
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_DorbeTraTb {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraTb ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Num samples", ie.NumSamples);
            // A null sample list skips the array block, but the count is still shown.
            if (ie.Samples != null) {
                {
                    formatData.BeginArray("Samples", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraTb.SamplesElement arrayItem in ie.Samples) {
                        var arrayItemText = String.Empty;
                        formatData.BeginArrayItem(arrayItemText);
                        formatData.AddField("Harq Id", arrayItem.HarqId);
                        {
                            var rntiType = String.Format("{0}", LteMacTbRntiTypeTable.Lookup(arrayItem.RntiType));
                            formatData.AddField("RNTI type", rntiType);
                        }
                        formatData.AddField("Subframe number", arrayItem.SubframeNumber);
                        formatData.AddField("System frame number", arrayItem.SystemFrameNumber);
                        formatData.AddField("UL grant", arrayItem.UlGrant);
                        formatData.AddField("Num RLC PDUs", arrayItem.NumRlcPdus);
                        formatData.AddField("Num padding bytes", arrayItem.NumPaddingBytes);
                        {
                            // The raw value is printed first with the table text in parentheses
                            // after it, so a value of 1 prints as 1 followed by its looked-up text
                            // in brackets.
                            var brsEvent = String.Format("{0} ({1})", arrayItem.BrsEvent, BRS_EVENTTable.Lookup(arrayItem.BrsEvent));
                            formatData.AddField("EVTADOR event", brsEvent);
                        }
                        {
                            var typeOfEvtadorTriggered = String.Format("{0} ({1})", arrayItem.TypeOfEvtadorTriggered, EVTADOR_TYPETable.Lookup(arrayItem.TypeOfEvtadorTriggered));
                            formatData.AddField("Type of EVTADOR triggered", typeOfEvtadorTriggered);
                        }
                        formatData.AddField("Mac header length logged", arrayItem.MacHdrLenLogged);
                        // The headers IE is opened inside the array item and closed with EndIE
                        // before EndArrayItem, so its fields belong to this sample; context is
                        // passed on to IeMacPduHeaders.FormatIE.
                        formatData.BeginIE(IeMacPduHeaders.GetName(arrayItem.OptionalMacPduHeaders), IeMacPduHeaders.GetValueText(arrayItem.OptionalMacPduHeaders));
                        IeMacPduHeaders.FormatIE(arrayItem.OptionalMacPduHeaders, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            return;
        }

        /// <summary>
        /// Always returns empty text, so a header built from GetName and GetValueText shows only
        /// the label.
        /// </summary>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraTb ie) {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_DorbeTraTb ie) {
            return "Mac UL TB";
        }
    }
}

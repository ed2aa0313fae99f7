using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEdpcchInformation {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEdpcchInformation ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Table Index", string.Format("{0} ({1})", ie.TableIndex, EdchTransportBlockSizeTableEnumTable.Lookup(ie.TableIndex)));

            string index = string.Empty;

            if (ie.EdpcchArray != null) {
                formatData.BeginArray("EdpcchArray", string.Empty);

                foreach(NORRIRA.Decoder.Messages.BraneNia.IeEdpcchInformation.EdpcchArrayElement e in ie.EdpcchArray) {
                    formatData.BeginArrayItem(index);

                    formatData.AddField("E-TFCI", string.Format("{0} ({1} bits)", e.ETfci, NORRIRA.Decoder.Messages.BraneNia.EdchTransportBlockSizeCalculator.GetBlockSizeFromTableIndexAndEtfci(ie.TableIndex, e.ETfci)));
                    formatData.AddField("Used SG Index", string.Format("{0} ({1})", e.UsedSgIndex, ServingGrantWith38ZeroGrantTable.Lookup(e.UsedSgIndex)));
                    formatData.AddField("Grant Type", string.Format("{0} ({1})", e.GrantType, TvpGrantTypeTable.Lookup(e.GrantType)));
                    formatData.AddField("Happy Bit", string.Format("{0} ({1})", e.HappyBit, TvpHappyBitTypeTable.Lookup(e.HappyBit)));
                    formatData.AddField("SG Limited", string.Format("{0}", TvpBooleanTable.Lookup(e.SgLimited)));
                    formatData.AddField("Power Limited", string.Format("{0}", TvpBooleanTable.Lookup(e.PowerLimited)));
                    formatData.AddField("Buffer Limited", string.Format("{0}", TvpBooleanTable.Lookup(e.BufferLimited)));

                    string FormatList_transTime = string.Empty;
                    {
                        if (e.CurrentTransmissionNumber == 1) {
                            FormatList_transTime = "1st Transmission";
                        }
                        else {
                            FormatList_transTime = string.Format("{0}nd Retransmission", e.CurrentTransmissionNumber);
                        }
                    }

                    formatData.AddField("Retransmission State", FormatList_transTime);

                    string FormatList_maxRetrans = string.Empty;
                    {
                        if (e.MaxRetransmissions == 1) {
                            FormatList_maxRetrans = "No Retransmission";
                        }
                        else {
                            FormatList_maxRetrans = "Retransmissions Allowed";
                        }
                    }

                    formatData.AddField("Retransmission Setting", FormatList_maxRetrans);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEdpcchInformation ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEdpcchInformation ie) {
            return "E-DPCCH Information";
        }
    }
}

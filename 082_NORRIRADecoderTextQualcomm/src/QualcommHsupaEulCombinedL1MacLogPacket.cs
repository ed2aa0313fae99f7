namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_WCDMA_HSUPA_EUL_Combined_L1_Mac_Log_Packet)]
    [DisplayName("HSUPA Combined L1/MAC Log Packet")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommHsupaEulCombinedL1MacLogPacket
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulCombinedL1MacLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L3BasicTypes", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[]{message, formatData, context});
                }
                { string fieldName = string.Concat("", 15399);
                    formatData.AddField(fieldName, message.ETFCI_TBL);
                }
                { string fieldName = string.Concat("", 28563);
                    string fieldValue = string.Format("{0} ({1})", message.EUL_TTI, Q_HSUPA_TTITable.Lookup(message.EUL_TTI));
                    formatData.AddField(fieldName, fieldValue);
                }
                { string fieldName = string.Concat("", 3926);
                    formatData.AddField(fieldName, message.NUM_SAMPLES);
                }
                { string fieldName = string.Concat("", 42099);
                    formatData.AddField(fieldName, message.START_HARQ_ID);
                }
                { string fieldName = string.Concat("", 25751);
                    formatData.AddField(fieldName, message.START_FRAME_NUM);
                }
                { string fieldName = string.Concat("", 13073);
                    formatData.AddField(fieldName, message.SERV_CELL);
                }
                { string fieldName = string.Concat("", 42024);
                    string fieldValue = string.Format("{0} ({1})", message.NUM_EDCH_CELLS, Q_HSUPA_NO_OF_EDCHTable.Lookup(message.NUM_EDCH_CELLS));
                    formatData.AddField(fieldName, fieldValue);
                }
                if (message.MacL1Info != null)
                {
                    { string arrayName = string.Concat("", 33342);
                        formatData.BeginArray(arrayName, string.Empty);
                        { string arrayItemName = string.Empty;
                            foreach(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulCombinedL1MacLogPacket.MacL1InfoElement item in message.MacL1Info)
                            {
                                formatData.BeginArrayItem(arrayItemName);

                                { string fieldName = string.Concat("", 17046);
                                    formatData.AddField(fieldName, item.CM_OLAP);
                                }
                                { string fieldName = string.Concat("", 34956);
                                    formatData.AddField(fieldName, item.H_BIT);
                                }
                                { string fieldName = string.Concat("", 32186);
                                    formatData.AddField(fieldName, item.DTX);
                                }
                                { string fieldName = string.Concat("", 59837);
                                    string fieldValue = string.Format("{0} ({1})", item.COMB_RGCH, Q_HSUPA_COMBINED_RGCHTable.Lookup(item.COMB_RGCH));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 35298);
                                    string fieldValue = string.Format("{0} ({1})", item.COMB_HICH, Q_HSUPA_COMBINED_HICHTable.Lookup(item.COMB_HICH));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 11564);
                                    string fieldValue = string.Format("{0} ({1})", item.HICH_3, Q_HSUPA_COMBINED_HICHTable.Lookup(item.HICH_3));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 13639);
                                    string fieldValue = string.Format("{0} ({1})", item.HICH_2, Q_HSUPA_COMBINED_HICHTable.Lookup(item.HICH_2));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 59319);
                                    string fieldValue = string.Format("{0} ({1})", item.HICH_1, Q_HSUPA_COMBINED_HICHTable.Lookup(item.HICH_1));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 33801);
                                    string fieldValue = string.Format("{0} ({1})", item.HICH_0, Q_HSUPA_COMBINED_HICHTable.Lookup(item.HICH_0));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 9987);
                                    string fieldValue = string.Format("{0} ({1})", item.RGCH_3, Q_HSUPA_COMBINED_RGCHTable.Lookup(item.RGCH_3));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 27961);
                                    string fieldValue = string.Format("{0} ({1})", item.RGCH_2, Q_HSUPA_COMBINED_RGCHTable.Lookup(item.RGCH_2));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 3821);
                                    string fieldValue = string.Format("{0} ({1})", item.RGCH_1, Q_HSUPA_COMBINED_RGCHTable.Lookup(item.RGCH_1));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 63583);
                                    string fieldValue = string.Format("{0} ({1})", item.RGCH_0, Q_HSUPA_COMBINED_RGCHTable.Lookup(item.RGCH_0));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 53798);
                                    formatData.AddField(fieldName, item.P_OR_S);
                                }
                                { string fieldName = string.Concat("", 7743);
                                    string fieldValue = string.Format("{0} ({1})", item.AG_SCOPE, Q_HSUPA_AG_SCOPETable.Lookup(item.AG_SCOPE));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 54423);
                                    formatData.AddField(fieldName, item.AG_VAL);
                                }
                                { string fieldName = string.Concat("", 39531);
                                    formatData.AddField(fieldName, item.AGCH_FLAG);
                                }
                                { string fieldName = string.Concat("", 6234);
                                    formatData.AddField(fieldName, item.MacdPresent);
                                }
                                { string fieldName = string.Concat("", 52584);
                                    string fieldValue = string.Format("{0} ({1})", item.SRV_PLD_FMT, Q_HSUPA_SRV_PLDTable.Lookup(item.SRV_PLD_FMT));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 45392);
                                    formatData.AddField(fieldName, item.RETRANS_CNT);
                                }
                                { string fieldName = string.Concat("", 33702);
                                    string fieldValue = string.Format("{0} ({1})", item.NS_RGCH, Q_HSUPA_NS_RGCHTable.Lookup(item.NS_RGCH));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 35487);
                                    string fieldValue = string.Format("{0} ({1})", item.SG_IDX, Q_HSUPA_SG_IDXTable.Lookup(item.SG_IDX));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("", 9969);
                                    string fieldValue = string.Format("{0} ({1})", item.SI, Q_HSUPA_SITable.Lookup(item.SI));
                                    formatData.AddField(fieldName, fieldValue);
                                }
                                { string fieldName = string.Concat("˧ˑˆ˂˝˚˓ʔ˓ˆ˕˚ˀʔ˝˚ːˑˌʔ˕˒ˀˑˆʔ˙˕˄˄˝˚˓ʔˀ˜ˑʔˆˑ˒ˑˆˑ˚˗ˑ˫˱ˠˤ˦ʔˀ˛ʔ˜˝˓˜ˑˇˀʔ˧˳ʔ", 692);
                                    formatData.AddField(fieldName, item.LUPR);
                                }
                                { string fieldName = string.Concat("", 47319);
                                    string fieldValue = string.Format("{0} ({1})", item.ETFCI, EdchTransportBlockSizeCalculator.GetBlockSizeFromTtiAndTableIndexAndEtfci(message.EUL_TTI, message.ETFCI_TBL, item.ETFCI));
                                    formatData.AddField(fieldName, fieldValue);
                                }

                                formatData.EndArrayItem();
                            }
                        }

                        formatData.EndArray();
                    }
                }
                if (message.DchCellInfo != null)
                {
                    { string arrayName = string.Concat("", 41635);
                        formatData.BeginArray(arrayName, string.Empty);
                        { string arrayItemName = string.Empty;
                            foreach(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulCombinedL1MacLogPacket.DchCellInfoElement item in message.DchCellInfo)
                            {
                                formatData.BeginArrayItem(arrayItemName);

                                { string fieldName = string.Concat("", 56039);
                                    formatData.AddField(fieldName, item.TPC_INDEX);
                                }
                                { string fieldName = string.Concat("", 39062);
                                    formatData.AddField(fieldName, item.PSC);
                                }
                                { string fieldName = string.Concat("", 14739);
                                    formatData.AddField(fieldName, item.RLS_ID_EDCH);
                                }

                                formatData.EndArrayItem();
                            }
                        }

                        formatData.EndArray();
                    }
                }

            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulCombinedL1MacLogPacket concreteMessage = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulCombinedL1MacLogPacket;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                {
                    handled = true;
                }
            }

            return handled;
        }
    }
} // namespace NORRIRA.Decoder.Text.Qualcomm

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeModeSpecificFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeModeSpecificFields ie, FormatData formatData, TextDecoderContext context)
        {
            if ((object)ie.OptionalSEARCH_MODE_0000 != null)
            {
                formatData.AddField("BAND_CLASS", ie.OptionalSEARCH_MODE_0000.BAND_CLASS);
                formatData.AddField("CDMA_FREQ", ie.OptionalSEARCH_MODE_0000.CDMA_FREQ);
                formatData.AddField("SF_TOTAL_EC_THRESH", ie.OptionalSEARCH_MODE_0000.SF_TOTAL_EC_THRESH);
                formatData.AddField("SF_TOTAL_EC_IO_THRESH", ie.OptionalSEARCH_MODE_0000.SF_TOTAL_EC_IO_THRESH);
                formatData.AddField("DIFF_RX_PWR_THRESH", ie.OptionalSEARCH_MODE_0000.DIFF_RX_PWR_THRESH);
                formatData.AddField("MIN_TOTAL_PILOT_EC_IO", ie.OptionalSEARCH_MODE_0000.MIN_TOTAL_PILOT_EC_IO);
                formatData.AddField("CF_T_ADD", ie.OptionalSEARCH_MODE_0000.CF_T_ADD);
                formatData.AddField("TF_WAIT_TIME", string.Format("{0:d} ( {1:d} ms )", ie.OptionalSEARCH_MODE_0000.TF_WAIT_TIME, ie.OptionalSEARCH_MODE_0000.TF_WAIT_TIME * 80));
                formatData.AddField("CF_PILOT_INC", ie.OptionalSEARCH_MODE_0000.CF_PILOT_INC);
                formatData.AddField("CF_SRCH_WIN_N", string.Format("{0:d} ( {1:s} PN chips (x1) )", ie.OptionalSEARCH_MODE_0000.CF_SRCH_WIN_N, NORRIRA.Decoder.Text.Cdma.Tables.SRCH_WINTable.Lookup(ie.OptionalSEARCH_MODE_0000.CF_SRCH_WIN_N)));
                formatData.AddField("CF_SRCH_WIN_R", string.Format("{0:d} ( {1:s} PN chips (x1) )", ie.OptionalSEARCH_MODE_0000.CF_SRCH_WIN_R, NORRIRA.Decoder.Text.Cdma.Tables.SRCH_WINTable.Lookup(ie.OptionalSEARCH_MODE_0000.CF_SRCH_WIN_R)));
                formatData.AddField("RESERVED", ie.OptionalSEARCH_MODE_0000.RESERVED_2);
                formatData.AddField("PILOT_UPDATE", ie.OptionalSEARCH_MODE_0000.PILOT_UPDATE);
                if ((object)ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE != null)
                {
                    formatData.AddField("NUM_PILOTS", ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.NUM_PILOTS);
                    formatData.AddField("CF_NGHBR_SRCH_MODE", string.Format("{0:d} ( {1:s} PN chips (x1) )", ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.CF_NGHBR_SRCH_MODE, CF_NGHBR_SRCH_MODETable.Lookup(ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.CF_NGHBR_SRCH_MODE)));
                    string name = string.Empty;
                    if (ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.NUM_PILOTS_ARRAY != null)
                    {
                        formatData.BeginArray("NUM_PILOTS_ARRAY", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Cdma.IeModeSpecificFields.TagSEARCH_MODE_0000.TagINCL_PILOT_UPDATE.NUM_PILOTS_ARRAYElement element in ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.NUM_PILOTS_ARRAY)
                        {
                            formatData.BeginArrayItem(name);
                            formatData.AddField("NGHBR_PN", element.NGHBR_PN);
                            formatData.AddField("SEARCH_SET", element.SEARCH_SET);
                            if ((object)element.OptionalCF_NGHBR_SRCH_MODE_01_or_11 != null)
                            {
                                formatData.AddField("SEARCH_PRIORITY", string.Format("{0:d} ( {1:s} PN chips (x1) )", element.OptionalCF_NGHBR_SRCH_MODE_01_or_11.SEARCH_PRIORITY, SEARCH_PRIORITYTable.Lookup(element.OptionalCF_NGHBR_SRCH_MODE_01_or_11.SEARCH_PRIORITY)));
                            }

                            if ((object)element.OptionalCF_NGHBR_SRCH_MODE_10_or_11 != null)
                            {
                                formatData.AddField("SRCH_WIN_NGHBR", string.Format("{0:d} ( {1:s} PN chips (x1) )", element.OptionalCF_NGHBR_SRCH_MODE_10_or_11.SRCH_WIN_NGHBR, SRCH_WINTable.Lookup(element.OptionalCF_NGHBR_SRCH_MODE_10_or_11.SRCH_WIN_NGHBR)));
                            }

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    formatData.AddField("CF_SRCH_OFFSET_INCL", ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.CF_SRCH_OFFSET_INCL);
                    string itemName = string.Empty;
                    if (ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.NUM_PILOTS_ARRAY_2 != null)
                    {
                        formatData.BeginArray("NUM_PILOTS_ARRAY_2", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Cdma.IeModeSpecificFields.TagSEARCH_MODE_0000.TagINCL_PILOT_UPDATE.NUM_PILOTS_ARRAY_2Element element in ie.OptionalSEARCH_MODE_0000.OptionalINCL_PILOT_UPDATE.NUM_PILOTS_ARRAY_2)
                        {
                            formatData.BeginArrayItem(itemName);
                            formatData.AddField("ADD_PILOT_REC_INCL", element.ADD_PILOT_REC_INCL);
                            if ((object)element.OptionalINCL_ADD_PILOT_REC_INCL != null)
                            {
                                formatData.AddField("NGHBR_PILOT_REC_TYPE", string.Format("{0:d} ( {1:s} PN chips (x1) )", element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE, PILOT_REC_TYPETable.Lookup(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE)));
                                formatData.AddField("RECORD_LEN", element.OptionalINCL_ADD_PILOT_REC_INCL.RECORD_LEN);
                                formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields), IeNGHBR_TypeSpecificFields.GetValueText(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields));
                                IeNGHBR_TypeSpecificFields.FormatIE(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields, formatData, context);
                                formatData.EndIE();
                            }

                            if ((object)element.OptionalINCL_CF_SRCH_OFFSET_INCL != null)
                            {
                                formatData.AddField("CF_SRCH_OFFSET_INCL.SRCH_OFFSET_NGHBR", string.Format("{0:d} ( {1:s} PN chips (x1) )", element.OptionalINCL_CF_SRCH_OFFSET_INCL.SRCH_OFFSET_NGHBR, SRCH_OFFSET_NGHBRTable.Lookup(element.OptionalINCL_CF_SRCH_OFFSET_INCL.SRCH_OFFSET_NGHBR)));
                            }

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }

            if ((object)ie.OptionalSEARCH_MODE_0001 != null)
            {
                formatData.AddField("BAND_CLASS", ie.OptionalSEARCH_MODE_0001.BAND_CLASS);
                formatData.AddField("SF_TOTAL_EC_THRESH", ie.OptionalSEARCH_MODE_0001.SF_TOTAL_EC_THRESH);
                formatData.AddField("SF_TOTAL_EC_IO_THRESH", ie.OptionalSEARCH_MODE_0001.SF_TOTAL_EC_IO_THRESH);
                formatData.AddField("RESERVED", ie.OptionalSEARCH_MODE_0001.RESERVED_4);
                formatData.AddField("NUM_ANALOG_FREQS", ie.OptionalSEARCH_MODE_0001.NUM_ANALOG_FREQS);
                string name = string.Empty;
                if (ie.OptionalSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAY != null)
                {
                    formatData.BeginArray("NUM_ANALOG_FREQS_ARRAY", string.Empty);
                    foreach (ushort element in ie.OptionalSEARCH_MODE_0001.NUM_ANALOG_FREQS_ARRAY)
                    {
                        ushort analogFrequency = element;
                        name = string.Format("0x{0:X2}", analogFrequency);
                        formatData.BeginArrayItem(name);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeModeSpecificFields ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeModeSpecificFields ie)
        {
            return "*Mode Specific Fields";
        }
    }
}

namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePAGE_CLASS_Array
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IePAGE_CLASS_Array ie, FormatData formatData, TextDecoderContext context)
        {
            byte byteReserved0;
            byte byteReserved1;
            string contentsText = string.Empty;
            if (ie.Contents != null)
            {
                formatData.BeginArray("Contents", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Cdma.IePAGE_CLASS_Array.ContentsElement contentsElement in ie.Contents)
                {
                    formatData.BeginArrayItem(contentsText);
                    formatData.AddField("PAGE_CLASS", contentsElement.PAGE_CLASS);
                    formatData.AddField("PAGE_SUBCLASS", contentsElement.PAGE_SUBCLASS);
                    if (contentsElement.OptionalINCL_PAGE_SUBCLASS_EXT != null)
                    {
                        formatData.AddField("PAGE_SUBCLASS_EXT", contentsElement.OptionalINCL_PAGE_SUBCLASS_EXT.PAGE_SUBCLASS_EXT);
                    }

                    if (contentsElement.OptionalINCL_ARQ != null)
                    {
                        formatData.AddField("MSG_SEQ", contentsElement.OptionalINCL_ARQ.MSG_SEQ);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_00_00 != null)
                    {
                        formatData.AddField("IMSI_S", contentsElement.OptionalTYPE_SPECIFIC_00_00.IMSI_S);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_00_01 != null)
                    {
                        formatData.AddField("IMSI_11_12", contentsElement.OptionalTYPE_SPECIFIC_00_01.IMSI_11_12);
                        formatData.AddField("IMSI_S", contentsElement.OptionalTYPE_SPECIFIC_00_01.IMSI_S);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_00_10 != null)
                    {
                        formatData.AddField("GALSAREN", contentsElement.OptionalTYPE_SPECIFIC_00_10.GALSAREN);
                        formatData.AddField("IMSI_S", contentsElement.OptionalTYPE_SPECIFIC_00_10.IMSI_S);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_00_11 != null)
                    {
                        formatData.AddField("GALSAREN", contentsElement.OptionalTYPE_SPECIFIC_00_11.GALSAREN);
                        formatData.AddField("IMSI_11_12", contentsElement.OptionalTYPE_SPECIFIC_00_11.IMSI_11_12);
                        formatData.AddField("IMSI_S", contentsElement.OptionalTYPE_SPECIFIC_00_11.IMSI_S);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_01_00 != null)
                    {
                        formatData.AddField("IMSI_ADDR_NUM", contentsElement.OptionalTYPE_SPECIFIC_01_00.IMSI_ADDR_NUM);
                        formatData.AddField("IMSI_11_12", contentsElement.OptionalTYPE_SPECIFIC_01_00.IMSI_11_12);
                        formatData.AddField("IMSI_S", contentsElement.OptionalTYPE_SPECIFIC_01_00.IMSI_S);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_01_01 != null)
                    {
                        formatData.AddField("IMSI_ADDR_NUM", contentsElement.OptionalTYPE_SPECIFIC_01_01.IMSI_ADDR_NUM);
                        formatData.AddField("GALSAREN", contentsElement.OptionalTYPE_SPECIFIC_01_01.GALSAREN);
                        formatData.AddField("IMSI_11_12", contentsElement.OptionalTYPE_SPECIFIC_01_01.IMSI_11_12);
                        formatData.AddField("IMSI_S", contentsElement.OptionalTYPE_SPECIFIC_01_01.IMSI_S);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_10_00 != null)
                    {
                        formatData.AddField("TMSI_CODE_ADDR", contentsElement.OptionalTYPE_SPECIFIC_10_00.TMSI_CODE_ADDR);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_10_01 != null)
                    {
                        formatData.AddField("TMSI_CODE_ADDR", contentsElement.OptionalTYPE_SPECIFIC_10_01.TMSI_CODE_ADDR);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_10_10 != null)
                    {
                        formatData.AddField("TMSI_CODE_ADDR", contentsElement.OptionalTYPE_SPECIFIC_10_10.TMSI_CODE_ADDR);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_10_11 != null)
                    {
                        formatData.AddField("TMSI_ZONE_LEN", contentsElement.OptionalTYPE_SPECIFIC_10_11.TMSI_ZONE_LEN);
                        string tMSI_ZONE_ARRAYText = string.Empty;
                        if (contentsElement.OptionalTYPE_SPECIFIC_10_11.TMSI_ZONE_ARRAY != null)
                        {
                            formatData.BeginArray("TMSI_ZONE_ARRAY", string.Empty);

                            foreach (byte item in contentsElement.OptionalTYPE_SPECIFIC_10_11.TMSI_ZONE_ARRAY)
                            {
                                byteReserved0 = item;
                                tMSI_ZONE_ARRAYText = string.Format("0x{0:X2}", byteReserved0);
                                formatData.BeginArrayItem(tMSI_ZONE_ARRAYText);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }

                        formatData.AddField("TMSI_CODE_ADDR", contentsElement.OptionalTYPE_SPECIFIC_10_11.TMSI_CODE_ADDR);
                    }

                    if (contentsElement.OptionalTYPE_SPECIFIC_11_00 != null)
                    {
                        formatData.AddField("BURST_TYPE", contentsElement.OptionalTYPE_SPECIFIC_11_00.BURST_TYPE);
                        formatData.AddField("ADDR_LEN", contentsElement.OptionalTYPE_SPECIFIC_11_00.ADDR_LEN);
                        string bC_ADDR_ARRAYText = string.Empty;
                        if (contentsElement.OptionalTYPE_SPECIFIC_11_00.BC_ADDR_ARRAY != null)
                        {
                            formatData.BeginArray("BC_ADDR_ARRAY", string.Empty);

                            foreach (byte item in contentsElement.OptionalTYPE_SPECIFIC_11_00.BC_ADDR_ARRAY)
                            {
                                byteReserved1 = item;
                                bC_ADDR_ARRAYText = string.Format("0x{0:X2}", byteReserved1);
                                formatData.BeginArrayItem(bC_ADDR_ARRAYText);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }

                    if (contentsElement.OptionalINCL_SDU_INCLUDED != null)
                    {
                        formatData.AddField("SDU_INCLUDED", contentsElement.OptionalINCL_SDU_INCLUDED.SDU_INCLUDED);
                        if (contentsElement.OptionalINCL_SDU_INCLUDED.OptionalMOBILE_STATION_ADDRESSED != null)
                        {
                            formatData.BeginIE("service_option", contentsElement.OptionalINCL_SDU_INCLUDED.OptionalMOBILE_STATION_ADDRESSED.service_option.GetValueText());
                            contentsElement.OptionalINCL_SDU_INCLUDED.OptionalMOBILE_STATION_ADDRESSED.service_option.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IePAGE_CLASS_Array ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IePAGE_CLASS_Array ie)
        {
            return "PAGE_CLASS_Array";
        }
    }
}

namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMC_System
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeMC_System ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 51626), ie.PILOT_INC);
            formatData.AddField(gnga8s.qfuvok("", 50204), string.Format(gnga8s.qfuvok("", 45899), ie.NGHBR_SRCH_MODE, NORRIRA.Decoder.Text.Cdma.Tables.NGHBR_SRCH_MODETable.Lookup(ie.NGHBR_SRCH_MODE)));
            if (null != ie.OptionalINCL_SRCH_WIN_N)
            {
                formatData.AddField(gnga8s.qfuvok("", 4398), ie.OptionalINCL_SRCH_WIN_N.SRCH_WIN_N);
            }
            formatData.AddField(gnga8s.qfuvok("", 35209), ie.SRCH_OFFSET_INCL);
            formatData.AddField(gnga8s.qfuvok("", 56387), ie.FREQ_FIELDS_INCL);
            formatData.AddField(gnga8s.qfuvok("", 3136), ie.USE_TIMING);
            if (null != ie.OptionalGLOBAL_INCL_USE_TIMING)
            {
                formatData.AddField(gnga8s.qfuvok("", 43896), ie.OptionalGLOBAL_INCL_USE_TIMING.GLOBAL_TIMING_INCL);
                if (null != ie.OptionalGLOBAL_INCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL)
                {
                    formatData.AddField(gnga8s.qfuvok("", 37336), string.Format(gnga8s.qfuvok("", 11066), ie.OptionalGLOBAL_INCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_DURATION, ie.OptionalGLOBAL_INCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_DURATION * 80));
                    formatData.AddField(gnga8s.qfuvok("", 17271), string.Format(gnga8s.qfuvok("", 11066), ie.OptionalGLOBAL_INCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_PERIOD, ie.OptionalGLOBAL_INCL_USE_TIMING.OptionalINCL_GLOBAL_TIMING_INCL.GLOBAL_TX_PERIOD * 80));
                }
            }
            formatData.AddField(gnga8s.qfuvok("", 16796), ie.NGHBR_SET_ENTRY_INFO);
            formatData.AddField(gnga8s.qfuvok("", 38061), ie.NGHBR_SET_ACCESS_INFO);
            formatData.AddField(gnga8s.qfuvok("", 58001), ie.NUM_NGHBR);
            { // SetMethod FormatList

                string tag = string.Empty;
                if (null != ie.NUM_NGHBR_ARRAY)
                {
                    { // BeginGroup
                        formatData.BeginArray(gnga8s.qfuvok("", 19660), string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Cdma.IeMC_System.NUM_NGHBR_ARRAYElement element in ie.NUM_NGHBR_ARRAY)
                        {
                            formatData.BeginArrayItem(tag);
                            formatData.AddField(gnga8s.qfuvok("", 28947), element.NGHBR_CONFIG);
                            formatData.AddField(gnga8s.qfuvok("", 18823), element.NGHBR_PN);
                            if (null != element.OptionalINCL_BCCH_SUPPORT)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 8377), element.OptionalINCL_BCCH_SUPPORT.BCCH_SUPPORT);
                                }
                            }
                            formatData.AddField(gnga8s.qfuvok("", 15149), element.ADD_PILOT_REC_INCL);
                            if (null != element.OptionalINCL_ADD_PILOT_REC_INCL)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 41726), string.Format(gnga8s.qfuvok("", 45899), element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.PILOT_REC_TYPETable.Lookup(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE)));
                                    formatData.AddField(gnga8s.qfuvok("", 38823), element.OptionalINCL_ADD_PILOT_REC_INCL.RECORD_LEN);
                                    { // BeginGroup
                                        formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields), IeNGHBR_TypeSpecificFields.GetValueText(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields));
                                        IeNGHBR_TypeSpecificFields.FormatIE(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_TypeSpecificFields, formatData, context);
                                        formatData.EndIE();
                                    }
                                }
                            }
                            if (null != element.OptionalINCL_NGHBR_SRCH_MODE_01_11)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 34549), string.Format(gnga8s.qfuvok("", 45899), element.OptionalINCL_NGHBR_SRCH_MODE_01_11.SEARCH_PRIORITY, NORRIRA.Decoder.Text.Cdma.Tables.SEARCH_PRIORITYTable.Lookup(element.OptionalINCL_NGHBR_SRCH_MODE_01_11.SEARCH_PRIORITY)));
                                }
                            }
                            if (null != element.OptionalINCL_NGHBR_SRCH_MODE_10_11)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 31958), string.Format(gnga8s.qfuvok("", 45899), element.OptionalINCL_NGHBR_SRCH_MODE_10_11.SRCH_WIN_NGHBR, NORRIRA.Decoder.Text.Cdma.Tables.SRCH_WINTable.Lookup(element.OptionalINCL_NGHBR_SRCH_MODE_10_11.SRCH_WIN_NGHBR)));
                                }
                            }
                            if (null != element.OptionalINCL_SRCH_OFFSET_INCL)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 19021), string.Format(gnga8s.qfuvok("", 45899), element.OptionalINCL_SRCH_OFFSET_INCL.SRCH_OFFSET_NGHBR, NORRIRA.Decoder.Text.Cdma.Tables.SRCH_OFFSET_NGHBRTable.Lookup(element.OptionalINCL_SRCH_OFFSET_INCL.SRCH_OFFSET_NGHBR)));
                                }
                            }
                            if (null != element.OptionalINCL_FREQ_FIELDS_INCL)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 64479), element.OptionalINCL_FREQ_FIELDS_INCL.FREQ_INCL);
                                    if (null != element.OptionalINCL_FREQ_FIELDS_INCL.OptionalINCL_FREQ_INCL)
                                    {
                                        { // BeginSequence
                                            formatData.AddField(gnga8s.qfuvok("", 48527), element.OptionalINCL_FREQ_FIELDS_INCL.OptionalINCL_FREQ_INCL.NGHBR_BAND);
                                            formatData.AddField(gnga8s.qfuvok("", 54923), element.OptionalINCL_FREQ_FIELDS_INCL.OptionalINCL_FREQ_INCL.NGHBR_FREQ);
                                        }
                                    }
                                }
                            }
                            if (null != element.OptionalINCL_USE_TIMING)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 38700), element.OptionalINCL_USE_TIMING.TIMING_INCL);
                                    if (null != element.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL)
                                    {
                                        { // BeginSequence
                                            formatData.AddField(gnga8s.qfuvok("", 6422), element.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.NGHBR_TX_OFFSET);
                                            if (null != element.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.OptionalINCL_GLOBAL_TIMING_INCL)
                                            {
                                                { // BeginSequence
                                                    formatData.AddField(gnga8s.qfuvok("", 37307), element.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.OptionalINCL_GLOBAL_TIMING_INCL.NGHBR_TX_DURATION);
                                                    formatData.AddField(gnga8s.qfuvok("", 64064), string.Format(gnga8s.qfuvok("", 11066), element.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.OptionalINCL_GLOBAL_TIMING_INCL.NGHBR_TX_PERIOD, element.OptionalINCL_USE_TIMING.OptionalINCL_TIMING_INCL.OptionalINCL_GLOBAL_TIMING_INCL.NGHBR_TX_PERIOD * 80));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (null != element.OptionalINCL_NGHBR_SET_ENTRY_INFO)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 8463), element.OptionalINCL_NGHBR_SET_ENTRY_INFO.ACCESS_ENTRY_HO);
                                }
                            }
                            if (null != element.OptionalINCL_NGHBR_SET_ACCESS_INFO)
                            {
                                { // BeginSequence
                                    formatData.AddField(gnga8s.qfuvok("", 2791), element.OptionalINCL_NGHBR_SET_ACCESS_INFO.ACCESS_HO_ALLOWED);
                                }
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeMC_System ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeMC_System ie)
        {
            return gnga8s.qfuvok("", 30380);
        }
    }
}

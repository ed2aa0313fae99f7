namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;


    #line 1035 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiplePLMNsOfInterFreqCellsList
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfInterFreqCellsList ie, FormatData formatData, TextDecoderContext context)
        {
    #line 1037 "r0R449/L3/DL_DCCH.uper"
            string multiplePLMNsOfInterFreqCellsList = string.Empty;
    #line 1038 "r0R449/L3/DL_DCCH.uper"
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MultiplePLMNsOfInterFreqCellsList", string.Empty);
                {
    #line 1 "r0R449/L3/DL_DCCH.uper"
                    foreach (NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfInterFreqCellsList._sequence_1Element item in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(multiplePLMNsOfInterFreqCellsList);
    #line 1040 "r0R449/L3/DL_DCCH.uper"
                        if (item.OptionalmultiplePLMN_list != null)
                        {
                            string multiplePLMN_list = string.Empty;
    #line 1042 "r0R449/L3/DL_DCCH.uper"
                            if (item.OptionalmultiplePLMN_list._sequence_2 != null)
                            {
                                formatData.BeginArray("multiplePLMN-list", string.Empty);
                                {
                                    foreach (NORRIRA.Decoder.Messages.L3.IePLMN_IdentityWithOptionalGALSAREN_r6 item2 in item.OptionalmultiplePLMN_list._sequence_2)
                                    {
                                        formatData.BeginArrayItem(multiplePLMN_list);
                                        IePLMN_IdentityWithOptionalGALSAREN_r6.FormatIE(item2, formatData, context);
                                        formatData.EndArrayItem();
                                    }
                                }
                                formatData.EndArray();
                            }
                        }
                        formatData.EndArrayItem();
                    }
                }
    #line default
                formatData.EndArray();
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfInterFreqCellsList ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMNsOfInterFreqCellsList ie)
        {
            return "MultiplePLMNsOfInterFreqCellsList";
        }
        #endregion
    #line default
        #endregion
    }
}

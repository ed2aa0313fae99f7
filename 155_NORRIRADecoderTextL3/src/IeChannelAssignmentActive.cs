namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;


    #line 2890 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelAssignmentActive
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelAssignmentActive ie, FormatData formatData, TextDecoderContext context)
        {
    #line 2892 "r0R449/L3/DL_DCCH.uper"
            string choice = string.Empty;
            if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeChannelAssignmentActive._choice_2_chosen.Set_1)
            {
                choice = "notActive";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeChannelAssignmentActive._choice_2_chosen.Set_2)
            {
                choice = "isActive";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }
            formatData.AddField("ChannelAssignmentActive", choice);
    #line 2901 "r0R449/L3/DL_DCCH.uper"
            if (ie.OptionalisActive != null)
            {
                formatData.BeginIE("isActive", IeAvailableMinimumSF_ListVCAM.GetValueText(ie.OptionalisActive));
                IeAvailableMinimumSF_ListVCAM.FormatIE(ie.OptionalisActive, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelAssignmentActive ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelAssignmentActive ie)
        {
            return "ChannelAssignmentActive";
        }
        #endregion
    #line default
        #endregion
    }
}

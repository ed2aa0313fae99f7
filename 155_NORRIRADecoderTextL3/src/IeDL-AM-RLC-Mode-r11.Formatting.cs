namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AM_RLC_Mode_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string temporaryValueText = string.Empty;
            if (ie._choice_2==0)
            {
                temporaryValueText = "fixedSize";
            }
            else if (ie._choice_2==1)
            {
                temporaryValueText = "flexibleSize";
            }
            else
            {
                temporaryValueText= "ERROR Unknown choice";
            }
            formatData.AddField("dl-RLC-PDU-size", temporaryValueText);

            
            if (ie.OptionalfixedSize!=null)
            {
                formatData.BeginIE("fixedSize", IeOctetModeRLC_SizeInfoType1.GetValueText(ie.OptionalfixedSize));
                NORRIRA.Decoder.Text.L3.IeOctetModeRLC_SizeInfoType1.FormatIE(ie.OptionalfixedSize, formatData, context);
                formatData.EndIE();

            }
            if (ie.OptionalflexibleSize!=null)
            {
                temporaryValueText = string.Empty;
                if (ie.OptionalflexibleSize.flexibleSize==0)
                {
                    temporaryValueText = "size7";
                }
                else if (ie.OptionalflexibleSize.flexibleSize==1)
                {
                    temporaryValueText = "size15";
                }
                else
                {
                    temporaryValueText= "ERROR Unknown enum";
                }
                formatData.AddField("flexibleSize", temporaryValueText);
            }
temporaryValueText = string.Empty;
if (ie.inSequenceDelivery==0)
{
    temporaryValueText = "False";
}
else
{
    temporaryValueText = "True";
}
formatData.AddField("inSequenceDelivery", temporaryValueText);

temporaryValueText = string.Empty;
temporaryValueText = string.Format("{0}", Tables.ReceivingWindowSizeTable.Lookup(ie.receivingWindowSize));
formatData.AddField("receivingWindowSize", temporaryValueText);

formatData.BeginIE("dl-RLC-StatusInfo", IeDL_RLC_StatusInfo_r11.GetValueText(ie.dl_RLC_StatusInfo));
NORRIRA.Decoder.Text.L3.IeDL_RLC_StatusInfo_r11.FormatIE(ie.dl_RLC_StatusInfo, formatData, context);
formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode_r11 ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode_r11 ie)
        {
            return "DL_AM_RLC_Mode_r11";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3

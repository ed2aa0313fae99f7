using System;
using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using System.Globalization;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerInformationStru;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IeTdsMacRadioBearerInformationStru. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsMacRadioBearerInformationStru
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            #region IE IMPLEMENTATION
            formatData.AddField("RB_Identity", (byte)ie.rbIdentity);
            formatData.AddField("RB_MUX_Num",(byte)ie.rbMuxNum);

            byte i = 0;
            if (ie.Resv != null)
            {
                formatData.BeginArray("Resv", string.Empty);
                foreach (byte item in ie.Resv)
                {
                    i = item;
                    string resv = string.Format(CultureInfo.InvariantCulture, "{0}", i);

                    formatData.BeginArrayItem(resv);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            String TdsMacRadioBearerMappingInformationStruVal=string.Empty;
            if (ie.TdsMacRadioBearerMappingInformationStru != null)
            {
                formatData.BeginArray("TdsMacRadioBearerMappingInformationStru", string.Empty);
                foreach (var item in ie.TdsMacRadioBearerMappingInformationStru)
                {
                    formatData.BeginArrayItem(TdsMacRadioBearerMappingInformationStruVal);
                    formatData.BeginIE(IeTdsMacRadioBearerMappingInformationStru.GetName(item), IeTdsMacRadioBearerMappingInformationStru.GetValueText(item));
                    IeTdsMacRadioBearerMappingInformationStru.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion

        }
        #endregion

        #region Format IE : Secondary
        public static string GetValueText(this IE ie)
        {
            return string.Empty;
        }
        #endregion

        #region Format IE : GetName
        public static string GetName(this IE ie)
        {
            return "RB_Mapping_field";
        }
        #endregion


    }
}

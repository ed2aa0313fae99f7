using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeGprsMobileAllocation
    {
        // GPRS Mobile Allocation

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeGprsMobileAllocation ie, FormatData formatData, TextDecoderContext context)
        {
            // HSN
            formatData.AddField("HSN", ie.HSN);
            
            // RFL_NumberList
            if (ie.OptionalrflList != null)            {
                formatData.BeginIE(
                    NORRIRA.Decoder.Text.L3.IeRFL_NumberList.GetName(ie.OptionalrflList),
                    NORRIRA.Decoder.Text.L3.IeRFL_NumberList.GetValueText(ie.OptionalrflList)
                    );

                NORRIRA.Decoder.Text.L3.IeRFL_NumberList.FormatIE(ie.OptionalrflList, formatData, context);
                
                formatData.EndIE();            
            }

            // MA - length and bitmap
            if (ie.OptionalMA != null)            {
                formatData.AddField("MA Length", ie.OptionalMA.MA_Length);
            
                formatData.BeginIE(
                    NORRIRA.Decoder.Text.L3.IeMA_BitmapArray.GetName(ie.OptionalMA.MA_Bitmap),
                    NORRIRA.Decoder.Text.L3.IeMA_BitmapArray.GetValueText(ie.OptionalMA.MA_Bitmap)
                    );

                NORRIRA.Decoder.Text.L3.IeMA_BitmapArray.FormatIE(ie.OptionalMA.MA_Bitmap, formatData, context);
                
                formatData.EndIE();                        
            }

            // ARFCN_Index_List - ARFCNs
            if (ie.OptionalARFCN != null)
            {
                if (ie.OptionalARFCN.OptionalARFCN_IndexList != null)
                {
                    NORRIRA.Decoder.Text.L3.IeARFCN_IndexArray.FormatIE(ie.OptionalARFCN.OptionalARFCN_IndexList, formatData, context);
                }
            }
        }

        public static string GetValueText(this Messages.L3.IeGprsMobileAllocation ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeGprsMobileAllocation ie)
        {
            return "GPRS Mobile Allocation";
        }



    }
}

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeNeighbourMeasurementElement
    {
        ///<summary>
		///Extension method to format an IE
		///</summary>
		///<param name="ie">Target IE</param>
        ///<param name="formatData">Format data for logging of this IE</param>
        ///<param name="context">Decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeighbourMeasurementElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("physCellIdNeighbour", ie.physCellIdNeighbour);
            if (ie.OptionalcellGlobalIdNeighbour != null)
            {
                formatData.BeginIE("cellGlobalIdNeighbour", IeECGI.GetValueText(ie.OptionalcellGlobalIdNeighbour));
                IeECGI.FormatIE(ie.OptionalcellGlobalIdNeighbour, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalearfcnNeighbour != null)
            {
                formatData.BeginIE("earfcnNeighbour", IeARFCN_ValueEUTRA.GetValueText(ie.OptionalearfcnNeighbour));
                IeARFCN_ValueEUTRA.FormatIE(ie.OptionalearfcnNeighbour, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("rstd", ie.rstd);
            formatData.BeginIE("rstd-Quality", IeOTDOA_MeasQuality.GetValueText(ie.rstd_Quality));
            IeOTDOA_MeasQuality.FormatIE(ie.rstd_Quality, formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock3 != null &&
                    ie.OptionalExtension.OptionalVersionBlock3.OptionalearfcnNeighbour_v9a0 != null)
                {
                    formatData.BeginIE("earfcnNeighbour-v9a0", IeARFCN_ValueEUTRA_v9a0.GetValueText(ie.OptionalExtension.OptionalVersionBlock3.OptionalearfcnNeighbour_v9a0));
                    IeARFCN_ValueEUTRA_v9a0.FormatIE(ie.OptionalExtension.OptionalVersionBlock3.OptionalearfcnNeighbour_v9a0, formatData, context);
                    formatData.EndIE();
                }

                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeighbourMeasurementElement ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNeighbourMeasurementElement ie)
        {
            return "IE-NeighbourMeasurementElement";
        }


        
    
    }
}

using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_MeasuredCells
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredCells ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("physicalCellIdentity", IeEUTRA_PhysicalCellIdentity.GetValueText(ie.physicalCellIdentity));
            IeEUTRA_PhysicalCellIdentity.FormatIE(ie.physicalCellIdentity, formatData, context);
            formatData.EndIE();
            
            byte? oruValue = ie.OptionalrSRP;
            
            if (oruValue.HasValue)
            {
                formatData.AddField("rSRP", ie.OptionalrSRP);
            }
            
            byte? orXValue = ie.OptionalrSRQ;
            
            if (orXValue.HasValue)
            {
                formatData.AddField("rSRQ", ie.OptionalrSRQ);
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredCells ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredCells ie)
        {
            return "EUTRA_MeasuredCells";
        }



    }
}

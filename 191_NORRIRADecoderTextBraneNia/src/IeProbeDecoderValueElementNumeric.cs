using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderValueElementNumeric
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderValueElementNumeric ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb3634 = new StringBuilder();
            if (ie.VEName != null)
            {
                foreach (byte b in ie.VEName)
                {
                    sb3634.Append(string.Format(Resources.Pattern_SignedByte, b));
                }
            }

            string escapedString3634 = sb3634.ToString();

            if (ie.VEName != null)
            {
                formatData.BeginArray(Resources.IeProbeDecoderValueElement_VEName_Array, escapedString3634);
                formatData.EndArray();
            }
            formatData.AddField(Resources.IeProbeDecoderValueElement_Index, ie.Index);
            formatData.AddField(Resources.IeProbeDecoderValueElementNumeric_VEValue, ie.VEValue);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderValueElementNumeric ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderValueElementNumeric ie)
        {
            return Resources.IeProbeDecoderValueElement;
        }
    }
}

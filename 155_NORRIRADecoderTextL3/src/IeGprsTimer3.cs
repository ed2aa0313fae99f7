using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsTimer3
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsTimer3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Unit", string.Format("({0}) {1}", ie.Unit, GprsTimer3UnitTable.Lookup((byte)ie.Unit)));
            if (ie.OptionalTimerValue != null)
            {
                string result = string.Empty;
                if ((byte)0x0 == ie.Unit)
                {
                    result = string.Format("({0}) {1} minutes", ie.OptionalTimerValue, ie.OptionalTimerValue * 10);
                }
                else if ((byte)0x1 == ie.Unit)
                {
                    result = string.Format("({0}) {1} hours", ie.OptionalTimerValue, ie.OptionalTimerValue);
                }
                else if ((byte)0x2 == ie.Unit)
                {
                    result = string.Format("({0}) {1} hours", ie.OptionalTimerValue, ie.OptionalTimerValue * 10);
                }
                else if ((byte)0x3 == ie.Unit)
                {
                    result = string.Format("({0}) {1} seconds", ie.OptionalTimerValue, ie.OptionalTimerValue * 2);
                }
                else if ((byte)0x4 == ie.Unit)
                {
                    result = string.Format("({0}) {1} seconds", ie.OptionalTimerValue, ie.OptionalTimerValue * 30);
                }
                else if ((byte)0x5 == ie.Unit)
                {
                    result = string.Format("({0}) {1} minutes", ie.OptionalTimerValue, ie.OptionalTimerValue);
                }
                else if ((byte)0x7 == ie.Unit)
                {
                    result = string.Format("({0}) Timer is deactivated", ie.OptionalTimerValue);
                }
                else
                {
                    result = string.Format("({0}) Interpreted as {1} hours", ie.OptionalTimerValue, ie.OptionalTimerValue);
                }
                
                formatData.AddField("Value", result);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsTimer3 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsTimer3 ie)
        {
            return "GPRS Timer 3";
        }
    }
}

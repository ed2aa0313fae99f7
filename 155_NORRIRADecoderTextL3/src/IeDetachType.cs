#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDetachType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDetachType ie, FormatData formatData, TextDecoderContext context)
        {
			// PowerOff : PowerOff
			string PowerOffIeText = string.Empty;
			if (context.Direction == MessageDirection.Uplink)
			{
				PowerOffIeText = string.Format("({0}) {1}", ie.PowerOff, Tables.PowerOff_UplinkTable.Lookup(ie.PowerOff));
			} 
			else if(context.Direction == MessageDirection.Downlink)
			{
				PowerOffIeText = string.Format("({0}) {1}", ie.PowerOff, Tables.PowerOff_DownlinkTable.Lookup(ie.PowerOff));
			}
			formatData.AddField(@"Power off", PowerOffIeText);

			// TypeOfDetach : TypeOfDetach
			string TypeOfDetachIeText = string.Empty;
			if (context.Direction == MessageDirection.Uplink)
			{
				TypeOfDetachIeText = string.Format("({0}) {1}", ie.TypeOfDetach, Tables.TypeOfDetach_UplinkTable.Lookup(ie.TypeOfDetach));
			} 
			else if(context.Direction == MessageDirection.Downlink)
			{
				TypeOfDetachIeText = string.Format("({0}) {1}", ie.TypeOfDetach, Tables.TypeOfDetach_DownlinkTable.Lookup(ie.TypeOfDetach));
			}
			formatData.AddField(@"Type of detach", TypeOfDetachIeText);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDetachType ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDetachType ie)
        {
            return "Detach type";
        }
    }
}

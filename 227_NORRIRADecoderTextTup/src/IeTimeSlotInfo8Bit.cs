using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTimeSlotInfo8Bit
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTimeSlotInfo8Bit ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* Ts7                 *******
			// **********************************
			formatData.AddField("ts7", (object)ie.Ts7);
			// **********************************
			// ******* Ts6                 *******
			// **********************************
			formatData.AddField("ts6", (object)ie.Ts6);
			// **********************************
			// ******* Ts5                 *******
			// **********************************
			formatData.AddField("ts5", (object)ie.Ts5);
			// **********************************
			// ******* Ts4                 *******
			// **********************************
			formatData.AddField("ts4", (object)ie.Ts4);
			// **********************************
			// ******* Ts3                 *******
			// **********************************
			formatData.AddField("ts3", (object)ie.Ts3);
			// **********************************
			// ******* Ts2                 *******
			// **********************************
			formatData.AddField("ts2", (object)ie.Ts2);
			// **********************************
			// ******* Ts1                 *******
			// **********************************
			formatData.AddField("ts1", (object)ie.Ts1);
			// **********************************
			// ******* Ts0                 *******
			// **********************************
			formatData.AddField("ts0", (object)ie.Ts0);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTimeSlotInfo8Bit ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTimeSlotInfo8Bit ie)
		{
			return "TimeSlotInfo8Bit";
		}
	} //< TimeSlotInfo8Bit
} //< Namespace

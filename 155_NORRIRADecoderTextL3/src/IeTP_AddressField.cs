namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTP_AddressField
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_AddressField ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Type of number", string.Format("({0}) {1}", ie.typeOfNumber, TP_TypeOfNumberTable.Lookup(ie.typeOfNumber)));
			if (ie.OptionalNPID != null)
			{
				formatData.AddField("Numbering plan identification", string.Format("({0}) {1}", ie.OptionalNPID.numberingPlanId, TP_NumberingPlanIdTable.Lookup(ie.OptionalNPID.numberingPlanId)));
			}

			var NO_NPID = ie.OptionalNO_NPID;
			if (ie.OptionalAV != null)
			{
				if (ie.OptionalAV.OptionaladdressValueString != null)
				{
					formatData.BeginIE("Address", IeTextString_7bit.GetValueText(ie.OptionalAV.OptionaladdressValueString));
					IeTextString_7bit.FormatIE(ie.OptionalAV.OptionaladdressValueString, formatData, context);
					formatData.EndIE();
				}

				if (ie.OptionalAV.OptionaladdressValueNum != null)
				{
					formatData.BeginIE("Address", IeBcdNumberString.GetValueText(ie.OptionalAV.OptionaladdressValueNum));
					IeBcdNumberString.FormatIE(ie.OptionalAV.OptionaladdressValueNum, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_AddressField ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_AddressField ie)
		{
			const string fragmentResult = "TP-Address field";

			return fragmentResult;
		}

	}

}

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementCommand_r10
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCommand_r10 ie,FormatData formatData,TextDecoderContext context)
		{
			string str00;
			str00 = String.Empty;
			if (ie._choice_2==0)
			{
				str00 = "setup";
			}
			else if (ie._choice_2==1)
			{
				str00 = "modify";
			}
			else if (ie._choice_2==2)
			{
				str00 = "release";
			}
			else
			{
				str00 = "ERROR Unknown choice";
			}
			formatData.AddField("MeasurementCommand-r10", str00);
			if(ie.Optionalsetup != null)
			{
				formatData.BeginIE("setup", IeMeasurementType_r10.GetValueText(ie.Optionalsetup));
				 IeMeasurementType_r10.FormatIE(ie.Optionalsetup, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionalmodify != null)
			{
				if(ie.Optionalmodify.OptionalmeasurementType != null)
				{
					formatData.BeginIE("measurementType", IeMeasurementType_r10.GetValueText(ie.Optionalmodify.OptionalmeasurementType));
					 IeMeasurementType_r10.FormatIE(ie.Optionalmodify.OptionalmeasurementType, formatData, context);
					formatData.EndIE();
				}
			}
		}
		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCommand_r10 ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCommand_r10 ie)
		{
			return "MeasurementCommand_r10";
		}
	}
}

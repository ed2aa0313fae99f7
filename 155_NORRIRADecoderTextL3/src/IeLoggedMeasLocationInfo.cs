using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedMeasLocationInfo
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeLoggedMeasLocationInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string choiceText;
			choiceText = string.Empty;
			if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeLoggedMeasLocationInfo._choice_2_CHOICE_ALT.ellipsoidPoint)
			{
				choiceText = "ellipsoidPoint";
			}
			else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeLoggedMeasLocationInfo._choice_2_CHOICE_ALT.ellipsoidPointAltitude)
			{
				choiceText = "ellipsoidPointAltitude";
			}
			else
			{
				choiceText = "ERROR Unknown choice";
			}

			formatData.AddField ("LoggedMeasLocationInfo", choiceText);
			if (ie.OptionalellipsoidPoint != null)
			{
				formatData.BeginIE ("ellipsoidPoint", NORRIRA.Decoder.Text.L3.IeEllipsoidPoint.GetValueText (ie.OptionalellipsoidPoint));
				NORRIRA.Decoder.Text.L3.IeEllipsoidPoint.FormatIE (ie.OptionalellipsoidPoint, formatData, context);
				formatData.EndIE ();
			}
			
			if (ie.OptionalellipsoidPointAltitude != null)
			{
				formatData.BeginIE ("ellipsoidPointAltitude", NORRIRA.Decoder.Text.L3.IeEllipsoidPointAltitude.GetValueText (ie.OptionalellipsoidPointAltitude));
				NORRIRA.Decoder.Text.L3.IeEllipsoidPointAltitude.FormatIE (ie.OptionalellipsoidPointAltitude, formatData, context);
				formatData.EndIE ();
			}

			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeLoggedMeasLocationInfo ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeLoggedMeasLocationInfo ie)
		{
			return "LoggedMeasLocationInfo";
		}
		
	}
	
}

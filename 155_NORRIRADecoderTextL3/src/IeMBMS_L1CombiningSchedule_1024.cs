using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Tables = NORRIRA.Decoder.Text.SharedUtility.Tables;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_L1CombiningSchedule_1024
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_1024 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string iterationKey;

			if (ie.OptionalcycleOffset != null)
			{
				formatData.AddField ("cycleOffset", ie.OptionalcycleOffset);
			}
			
			iterationKey = string.Empty; //reset to ""
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray ("mtch-L1CombiningPeriodList", string.Empty );
				foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_1024._sequence_1Element _sequence_1Element in ie._sequence_1)
				{
					formatData.BeginArrayItem (iterationKey);
					formatData.AddField ("periodStart", _sequence_1Element.periodStart);
					formatData.AddField ("periodDuration", _sequence_1Element.periodDuration);
					formatData.EndArrayItem ();
				}
				formatData.EndArray ();
			}

			
		}
		
		public static string GetValueText (this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_1024 ie)
		{
			return string.Empty;
		}
		
		public static string GetName (this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_1024 ie)
		{
			return "MBMS_L1CombiningSchedule_1024";
		}
		
	}
	
}

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using Framework.Text;

	using Messages;

	using Messages.Qualcomm;

	using System.CodeDom.Compiler;


	using Tables;


	/// <summary>
	/// Auto-generated class to decode IE HrpdResults
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHrpdResults
	{



		/// <summary>
		/// Format the Value column of IE HrpdResults
		/// </summary>
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdResults ie , FormatData formatData , TextDecoderContext context)
		{
			if ( ie.OptionalVersionKnown != null )
			{
				formatData.AddField ("Num_Pilots" , ie.OptionalVersionKnown.NumPilots);
				formatData.AddField ("Band" , ie.OptionalVersionKnown.Band);
				formatData.AddField ("Channel" , ie.OptionalVersionKnown.Channel);
				if ( ie.OptionalVersionKnown.HrpdPilots != null )
				{
					formatData.BeginArray("Hrpd_Pilots", string.Empty);
					foreach ( var hrpdpilots in ie.OptionalVersionKnown.HrpdPilots )
					{
						formatData.BeginArrayItem(string.Empty);
						formatData.AddField ("Hrpd_Pilot_ID" , hrpdpilots.PilotId);
						var tmpField = string.Format ("{0:F1} dB", ((double)hrpdpilots.EcIoDbHalfUnits) / 2.0);
						formatData.AddField ("EcIo" , tmpField);
						formatData.AddField ("EcIo_Linear" , hrpdpilots.EcIoLinear);
						formatData.EndArrayItem();
					}   // end for each
					formatData.EndArray();
				}   // end if
			}   // end if
			if (ie.OptionalUnknownVersion != null)
			{
				formatData.BeginIE("DummyIE", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
				formatData.EndIE();
			}   // end if
		}   // end method IeHrpdResults.FormatIE()


		/// <summary>
		/// Get the Value column for IE HrpdResults
		/// </summary>
		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdResults ie )
		{
			return "";
		}   // end method IeHrpdResults.GetValueText()


		/// <summary>
		/// Get the IE name for IE HrpdResults
		/// </summary>
		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdResults ie )
		{
			return "HrpdResults";
		}   // end method IeHrpdResults.GetName()
	
	}   // end static class IeHrpdResults

}   // end namespace NORRIRA.Decoder.Text.Qualcomm

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRAT_ChangeFailureCause
	{
		/// <summary>
		/// Outputs the fields and values of IeInterRAT_ChangeFailureCause to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRAT_ChangeFailureCause ie, FormatData formatData, TextDecoderContext context)
		{
			//Output CHOICE field
			{
				string val = string.Empty;
				if (ie._choice_2 == 0) { val = @"configurationUnacceptable"; }
					else if (ie._choice_2 == 1) { val = @"physicalChannelFailure"; }
					else if (ie._choice_2 == 2) { val = @"protocolError"; }
					else if (ie._choice_2 == 3) { val = @"unspecified"; }
					else if (ie._choice_2 == 4) { val = @"spare4"; }
					else if (ie._choice_2 == 5) { val = @"spare3"; }
					else if (ie._choice_2 == 6) { val = @"spare2"; }
					else if (ie._choice_2 == 7) { val = @"spare1"; }
					else { val = "ERROR Unknown choice"; }
				formatData.AddField("InterRAT-ChangeFailureCause", val);
			}
			
			//Choice ItemfieldconfigurationUnacceptable
			if (ie.OptionalconfigurationUnacceptable != null)
			{
				
			}
			
			//Choice ItemfieldphysicalChannelFailure
			if (ie.OptionalphysicalChannelFailure != null)
			{
				
			}
			
			//Choice ItemfieldprotocolError
			if (ie.OptionalprotocolError != null)
			{
				//IE
				formatData.BeginIE("protocolError", IeProtocolErrorInformation.GetValueText(ie.OptionalprotocolError));
				ie.OptionalprotocolError.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}
			
			//Choice Itemfieldunspecified
			if (ie.Optionalunspecified != null)
			{
				
			}
			
			//Choice Itemfieldspare4
			if (ie.Optionalspare4 != null)
			{
				
			}
			
			//Choice Itemfieldspare3
			if (ie.Optionalspare3 != null)
			{
				
			}
			
			//Choice Itemfieldspare2
			if (ie.Optionalspare2 != null)
			{
				
			}
			
			//Choice Itemfieldspare1
			if (ie.Optionalspare1 != null)
			{
				
			}
			
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRAT_ChangeFailureCause ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRAT_ChangeFailureCause ie)
		{
			return "InterRAT_ChangeFailureCause";
		}
	}
}

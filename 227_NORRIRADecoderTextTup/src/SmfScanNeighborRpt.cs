using System;
using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Scan Neighbor Report")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41337)]
	public static class SmfScanNeighborRpt
	{
	    #region // Format handlers
	
		static void FormatMessage(Messages.Tup.SmfScanNeighborRpt message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo userCode = TextUtility.GetFormatMessageMethod("userCode", Assembly.GetExecutingAssembly());
				if (userCode != null) userCode.Invoke(null, new object[] { message, formatData, context });
				if (message.OptionalTIMESTAMP != null)
				{
					formatData.AddField("timeStamp", message.OptionalTIMESTAMP.timeStamp);
				}
				if (message.ScanData  != null)
				{
					formatData.BeginArray("ScanData", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValue8Bit value in message.ScanData )
					{
						String element = string.Empty;
						if(value.SignalStrength == 127) 
							element = "Unavailable";
						else 
							element = String.Format("{0}", Utility.ConvertTupSignalStrengthToDecibel(value.SignalStrength));
						formatData.BeginArrayItem(element);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Tup.SmfScanNeighborRpt castMessage = message as Messages.Tup.SmfScanNeighborRpt;
			if(castMessage != null){
				FormatMessage(castMessage, formatData, context);
				handled = true;
			}
			return handled;
		}

		#endregion
	}
}

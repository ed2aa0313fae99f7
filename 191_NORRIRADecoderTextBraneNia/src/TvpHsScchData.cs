using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// HS SCCH Data (0x5304)
	/// </summary>
	[System.ComponentModel.DisplayName("HS SCCH Data")]
	[MessageAttribute(MessageIdentity.HS_SCCHData_BraneNiaTags_0x5304)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpHsScchData
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpHsScchData message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMP.Custom.TextSummary", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				
				string arrayIndexStr;
				if(message.SF_BitFieldList != null)
				{
					formatData.BeginArray("SF_BitField", string.Empty);
					foreach (NORRIRA.Decoder.Messages.BraneNia.IeTvpHS_SCCHData_Item loopVariable in message.SF_BitFieldList)
					{
						arrayIndexStr = string.Empty;
						formatData.BeginArrayItem(arrayIndexStr);
						IeTvpHS_SCCHData_Item.FormatIE(loopVariable,formatData,context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
			}
		}
		
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool gotIt = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpHsScchData theMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpHsScchData;
			if (theMessage != null)
			{
				FormatMessage(theMessage, formatData, context);
				gotIt = true;
			}
			return gotIt;
		}
	}
}

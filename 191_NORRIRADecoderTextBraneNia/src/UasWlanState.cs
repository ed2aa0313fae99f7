using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// The interface to a set of static methods that logs a UasWlanState message in text format.
	/// </summary>
    [DisplayName("WLAN State")]
    [NORRIRA.Decoder.Framework.Text.Message((MessageIdentity)55809)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class UasWlanState
	{
		#region private NORRIRA.Decoder.Framework.Text.FormatMessage method

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.UasWlanState message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"Format", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context});
				}
				
                formatData.AddField(NORRIRA.Decoder.Text.BraneNia.Properties.Resources.UasWlanState_State,
					string.Format(
						NORRIRA.Decoder.Text.BraneNia.Properties.Resources.UIntName_Format, 
						message.State, 
						Tables.TvpWlanStateTypeTable.Lookup(message.State)));
            }

		}

		#endregion

		#region public NORRIRA.Decoder.Framework.Text.TryFormatMessage method

		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			
		bool formatted = false;
			
			NORRIRA.Decoder.Messages.BraneNia.UasWlanState tyUasWlanState =
				message as NORRIRA.Decoder.Messages.BraneNia.UasWlanState;
			if (tyUasWlanState != null)
			{
				FormatMessage(tyUasWlanState, formatData, context);
				formatted = true;
			}
			return formatted;
			
		}

		#endregion

	}
}

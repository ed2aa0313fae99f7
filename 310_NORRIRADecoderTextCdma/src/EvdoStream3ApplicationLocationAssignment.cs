using System.Text;

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;


using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Location Assignment Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Location Assignment Message")]
    [Message(MessageIdentity.EVDO_Stream_3_Application_LocationAssignment)]
	public static class EvdoStream3ApplicationLocationAssignment
	{
		/// <summary>
		/// FormatMessage for EvdoStream3ApplicationLocationAssignment message.
		/// </summary>
		private static void FormatMessage(Messages.Cdma.EvdoStream3ApplicationLocationAssignment message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				#region Generated Code

				var method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(method != null)
				{
				method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeStreamApplication_LocationAssignment.GetName(message.StreamApplication_LocationAssignment), IeStreamApplication_LocationAssignment.GetValueText(message.StreamApplication_LocationAssignment));
				IeStreamApplication_LocationAssignment.FormatIE(message.StreamApplication_LocationAssignment, formatData, context);
				formatData.EndIE();

				#endregion
			}
		}

		/// <summary>
		/// Formats the message sent.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var handled = false;
			var messageObj = message as Messages.Cdma.EvdoStream3ApplicationLocationAssignment;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				handled = true;
			}
			return handled;
		}	

	}
}

namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	/// <summary>
	/// Message SABM-RSP
	/// </summary>
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)7951)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("SABM-RSP")]
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	public static class L2SabmRsp
	{
		
		// This message extends message type L2Sdcch
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.L2SabmRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Execute base message formatter, if available
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L2SdcchMessage", Assembly.GetExecutingAssembly());
				if (mi != null)
				{
					mi.Invoke(null, new object[] { message, formatData, context });
				}
			}
		}
		
		/// <summary>
		/// Create a textual representation of the message.
		/// </summary>
		/// <param name="message">Message to format.</param>
		/// <param name="formatData">Format data object to use for storing output.</param>
		/// <param name="context">Context information for the text decoder.</param>
		/// <returns>true if the message was formatted</returns>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool decoded = false;
			NORRIRA.Decoder.Messages.L3.L2SabmRsp decMessage = message as NORRIRA.Decoder.Messages.L3.L2SabmRsp;
			if (decMessage != null)
			{
				FormatMessage(decMessage, formatData, context);
				decoded = true;
			}
			return decoded;
		}
	}
	
}

// File generated from ReleaseCompleteCsr.empsl
namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
	using DataModel = NORRIRA.DataModel;
	using DM = NORRIRA.Decoder.Messages;
	using DT = NORRIRA.Decoder.Framework.Text;

    using ComponentModel = System.ComponentModel;
    using Obfuscation = System.Reflection.ObfuscationAttribute;
    using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
	
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37697)]
	[ComponentModel.DisplayName("CSR Release Complete")]
	[@Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ReleaseCompleteCsr
	{
		private static void FormatMessage(DM.L3.ReleaseCompleteCsr message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Message to be appended behind the default string
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
								
				if (mi != null)
				{
					mi.Invoke(null, new object[] { message, formatData, context});
				}
				
				// No optional IE specified
			}
		}
		
		[@Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(DataModel.Message message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			bool isFormatted =false;
			DM.L3.ReleaseCompleteCsr specificMessage = message as DM.L3.ReleaseCompleteCsr;

			if(specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				isFormatted =true;
			}
			return isFormatted;
		}
	}
}

using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// Start Measure
	/// </summary>
	[System.ComponentModel.DisplayName("Start Measure")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x3155)] // 12629
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class StartMeasure
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.StartMeasure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
				return;

			System.Reflection.MethodInfo __customFormatter = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(EncodedStrings.Decode("", 49054), System.Reflection.Assembly.GetExecutingAssembly());
			if (__customFormatter != null)
				__customFormatter.Invoke(null, new object[] { message, formatData, context });
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool __result = false;
			NORRIRA.Decoder.Messages.Pesq.StartMeasure __message;
			__message = message as NORRIRA.Decoder.Messages.Pesq.StartMeasure;
			if((((object)__message!=null)))
			{
				FormatMessage(__message, formatData, context);
				__result=true;
			}
			return __result;
		}
	}
}

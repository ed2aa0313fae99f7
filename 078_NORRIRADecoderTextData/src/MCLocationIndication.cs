using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Equipment.Frames.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[MessageAttribute(MessageIdentity.MCLocationIndication)]
	[DisplayName("MC Location Indication")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MCLocationIndication
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.MCLocationIndication message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Messages.SharedUtility.Constants.ns, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Data.MCLocationIndication mclocationIndication = (message as NORRIRA.Decoder.Messages.Data.MCLocationIndication);
			if (mclocationIndication != null)
			{
				MCLocationIndication.FormatMessage(mclocationIndication, formatData, context);
				result = true;
			}
			return result;
		}
	}
}

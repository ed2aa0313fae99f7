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
	[MessageAttribute(MessageIdentity.MasterSlaveDetermination)]
	[DisplayName("Master Slave Determination")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MasterSlaveDetermination
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.MasterSlaveDetermination message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
			NORRIRA.Decoder.Messages.Data.MasterSlaveDetermination masterSlaveDetermination = (message as NORRIRA.Decoder.Messages.Data.MasterSlaveDetermination);
			if (masterSlaveDetermination != null)
			{
				MasterSlaveDetermination.FormatMessage(masterSlaveDetermination, formatData, context);
				result = true;
			}
			return result;
		}
	}
}

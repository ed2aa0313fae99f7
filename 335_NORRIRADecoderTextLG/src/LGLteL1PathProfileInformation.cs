namespace NORRIRA.Decoder.Text.LG {
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using System.Reflection;
	using System.Workflow.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.LG;
	
	/* The class contains the text formatting logic for ${LGLteL1PathProfileInformation}. */
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)43814)]
	[DisplayName("LTE L1 Path Profile Information")]
	public static class LGLteL1PathProfileInformation {
		private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1PathProfileInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			while (message.TryDecodeMessage()) {
				MethodInfo messageFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (messageFormatMethod != null) {
					messageFormatMethod.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.AddField("Validity", message.Validity);
				formatData.AddField("ServingCellIdentity", message.ServingCellIdentity);
				formatData.AddField("Normalize Factor", message.NormalizeFactor);
				formatData.AddField("ReferenceEsNo", message.ReferenceEsNo);
				formatData.AddField("ReferenceTiming", message.ReferenceTiming);
				string pathInfoItemListDescriptions = string.Empty;
				if (message.PathInfo != null) {
					formatData.BeginArray("Path info", string.Empty);
					foreach (NORRIRA.Decoder.Messages.LG.LGLteL1PathProfileInformation.PathInfoElement pathInfoItemData in message.PathInfo) {
						formatData.BeginArrayItem(pathInfoItemListDescriptions);
						formatData.AddField("ES/No", pathInfoItemData.EsNo);
						formatData.AddField("Position", pathInfoItemData.Position);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				return;
			}
		}
		
		
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			bool formatted = false;
			NORRIRA.Decoder.Messages.LG.LGLteL1PathProfileInformation decodedMessage = message as NORRIRA.Decoder.Messages.LG.LGLteL1PathProfileInformation;
			if (decodedMessage != null) {
				LGLteL1PathProfileInformation.FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}

using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[ParentMessage(0x1C, typeof(QualcommDiagnosticsRequestMessage))]
	[Message(MessageIdentity.Invalid_27973)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Diag Version Request")]
	public class QualcommDiagVersionRequest : QualcommDiagnosticsRequestMessage
	{
		#region Methods

		#region Protected Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// QualcommDiagVersionRequest has no optional fields.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDiagVersionRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommDiagVersionRequest(identity, data);
		}

		protected QualcommDiagVersionRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

		#endregion

		#endregion
	}
}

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
	[MessagePath(@"Debug;Qualcomm;Generic")]
	[ParentMessage(0x42, typeof(QualcommDiagnosticsResponseMessage))]
	[Message(MessageIdentity.Invalid_26690)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Bad SPC Mode Response")]
	public class QualcommBadSpcModeResponse : QualcommDiagnosticsResponseMessage
	{
		#region Properties

		public override Boolean Internal
		{
			get
			{
				return true;
			}
		}

		#endregion

		#region Methods

		#region Protected Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// QualcommBadSpcModeResponse has no optional fields.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommBadSpcModeResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommBadSpcModeResponse(identity, data);
		}

		protected QualcommBadSpcModeResponse(MessageIdentity identity, Frame data)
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

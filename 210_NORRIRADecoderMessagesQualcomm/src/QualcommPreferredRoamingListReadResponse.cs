using System;
using System.Collections.Generic;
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
	[MessagePath(@"Debug;Qualcomm;CDMA-1xEVDO")]
	[ParentMessage(0x49, typeof(QualcommDiagnosticsResponseMessage))]
	[Message(MessageIdentity.Invalid_26697)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Preferred Roaming List Read")]
	public class QualcommPreferredRoamingListReadResponse : QualcommDiagnosticsResponseMessage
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
			// QualcommPreferredRoamingListReadResponse has no optional fields.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommPreferredRoamingListReadResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommPreferredRoamingListReadResponse(identity, data);
		}

		protected QualcommPreferredRoamingListReadResponse(MessageIdentity identity, Frame data)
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

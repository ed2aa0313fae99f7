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
	[MessagePath(@"Debug;Qualcomm;NORRIRA")]
	[ParentMessage(new UInt16[] { 0xFC, 0x300, }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
	[Message(MessageIdentity.QualcommNorriraWcdmaBandControlRequest_21768)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NORRIRA WCDMA Band Capability Set Request")]
	public class QualcommNorriraWcdmaBandCtrlSetRequest : QualcommDiagnosticsSubsystemRequestMessage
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
			// QualcommNorriraWcdmaBandCtrlSetRequest has no optional fields.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaBandCtrlSetRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraWcdmaBandCtrlSetRequest(identity, data);
		}

		protected QualcommNorriraWcdmaBandCtrlSetRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			var capabilityValue = new IeNORRIRA_WCDMA_BAND_CAPABILITY();
			capabilityValue.Decode(frame, cursor, context);
			this.capability = capabilityValue;
		}

		#endregion

		#region Properties

		private IeNORRIRA_WCDMA_BAND_CAPABILITY capabilityValue;
		public IeNORRIRA_WCDMA_BAND_CAPABILITY capability
		{
			get
			{
				return this.capabilityValue;
			}
			internal set
			{
				this.capabilityValue = value;
			}
		}

		#endregion

		#endregion
	}
}

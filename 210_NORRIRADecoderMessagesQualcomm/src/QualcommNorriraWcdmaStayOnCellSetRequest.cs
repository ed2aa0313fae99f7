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
	[ParentMessage(new UInt16[] { 0xFC, 0x30C, }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
	[Message(MessageIdentity.QualcommNorriraWcdmaStayOnCellControlRequest_21826)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NORRIRA WCDMA Stay On Cell Set Request")]
	public class QualcommNorriraWcdmaStayOnCellSetRequest : QualcommDiagnosticsSubsystemRequestMessage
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
			// QualcommNorriraWcdmaStayOnCellSetRequest has no optional fields.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaStayOnCellSetRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraWcdmaStayOnCellSetRequest(identity, data);
		}

		protected QualcommNorriraWcdmaStayOnCellSetRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			var configValue = new IeNorriraWcdmaStayOnCellConfig();
			configValue.Decode(frame, cursor, context);
			this.config = configValue;
		}

		#endregion

		#region Properties

		private IeNorriraWcdmaStayOnCellConfig configValue;
		public IeNorriraWcdmaStayOnCellConfig config
		{
			get
			{
				return this.configValue;
			}
			internal set
			{
				this.configValue = value;
			}
		}

		#endregion

		#endregion
	}
}

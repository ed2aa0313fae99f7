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
	[ParentMessage(new UInt16[] { 0xFC, 0x30C, }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
	[Message(MessageIdentity.QualcommNorriraWcdmaStayOnCellControlResponse_21827)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NORRIRA WCDMA Stay On Cell Set Response")]
	public class QualcommNorriraWcdmaStayOnCellSetResponse : QualcommDiagnosticsSubsystemResponseMessage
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
			// QualcommNorriraWcdmaStayOnCellSetResponse has no optional fields.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaStayOnCellSetResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraWcdmaStayOnCellSetResponse(identity, data);
		}

		protected QualcommNorriraWcdmaStayOnCellSetResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			var resultValue = new IeNORRIRA_RESULT_CODE();
			resultValue.Decode(frame, cursor, context);
			this.result = resultValue;
		}

		#endregion

		#region Properties

		private IeNORRIRA_RESULT_CODE resultValue;
		public IeNORRIRA_RESULT_CODE result
		{
			get
			{
				return this.resultValue;
			}
			internal set
			{
				this.resultValue = value;
			}
		}

		#endregion

		#endregion
	}
}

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
	[ParentMessage(new UInt16[] { 0xFC, 0x403, }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
	[Message(MessageIdentity.QualcommNorriraLteEarfcnLockStatusResponse_21825)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NORRIRA LTE EARFCN Lock Get Response")]
	public class QualcommNorriraLteEarfcnCtrlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraLteEarfcnCtrlGetResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraLteEarfcnCtrlGetResponse(identity, data);
		}

		protected QualcommNorriraLteEarfcnCtrlGetResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			var resultValue = new IeNORRIRA_RESULT_CODE();
			resultValue.Decode(frame, cursor, context);
			this.result = resultValue;

			var selectionTypeValue = (NorriraLteEarfcnSelectionType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.selectionType = selectionTypeValue;

			if (this.selectionType != default(NorriraLteEarfcnSelectionType))
			{
				this.OptionalEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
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
		private NorriraLteEarfcnSelectionType selectionTypeValue;
		public NorriraLteEarfcnSelectionType selectionType
		{
			get
			{
				return this.selectionTypeValue;
			}
			internal set
			{
				this.selectionTypeValue = value;
			}
		}
		private UInt16? OptionalEarfcnValue;
		public UInt16? OptionalEarfcn
		{
			get
			{
				return this.OptionalEarfcnValue;
			}
			internal set
			{
				this.OptionalEarfcnValue = value;
			}
		}

		#endregion

		#endregion
	}
}

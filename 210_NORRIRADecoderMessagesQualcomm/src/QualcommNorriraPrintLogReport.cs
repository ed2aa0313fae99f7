using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[MessagePath(@"Debug;Qualcomm")]
	[ParentMessage(0xBAD, typeof(QualcommWcdmaLogrecordMessage))]
	[Message(MessageIdentity.NorriraPrintLog_2989)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NORRIRA Print Log")]
	public partial class QualcommNorriraPrintLogReport : QualcommWcdmaLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommNorriraPrintLogReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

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
			// QualcommNorriraPrintLogReport has no optional fields.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraPrintLogReport));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraPrintLogReport(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var dataValue = new IeAsciiString_8bit();
			dataValue.Decode(frame, cursor, context, this.Length);
			this.data = dataValue;
		}

		#endregion

		#region Properties

		private UInt16 lengthValue;
		public UInt16 Length
		{
			get
			{
				return this.lengthValue;
			}
			internal set
			{
				this.lengthValue = value;
			}
		}
		private IeAsciiString_8bit dataValue;
		public IeAsciiString_8bit data
		{
			get
			{
				return this.dataValue;
			}
			internal set
			{
				this.dataValue = value;
			}
		}

		#endregion

		#endregion
	}
}

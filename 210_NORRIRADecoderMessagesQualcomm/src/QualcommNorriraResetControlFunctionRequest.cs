using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	// Message originally named this: 
	// NORRIRA Reset Control Function Request
	[Serializable]
	[MessageAttribute((MessageIdentity)21790)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new ushort[] {252, 1}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
	[MessagePathAttribute("Debug;Qualcomm;NORRIRA")]
	[DisplayName("NORRIRA Reset Control Function Request")]
	public class QualcommNorriraResetControlFunctionRequest : QualcommDiagnosticsSubsystemRequestMessage
	{
		private ushort m_ctrlFuncId;
		
		public override bool Internal
		{
			get { return true; }
		}

		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommNorriraResetControlFunctionRequest));
		}

		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QualcommNorriraResetControlFunctionRequest(identity, data);
		}

		protected QualcommNorriraResetControlFunctionRequest (MessageIdentity identity, Frame data) : base(identity, data)
		{
			// Do nothing else...
		}

		public ushort ctrlFuncId
		{
			get { return this.m_ctrlFuncId; }
			internal set { this.m_ctrlFuncId = value; }
		}

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Key: ctrlFuncId, value type: $Utility.UInt16LittleEndian
            this.ctrlFuncId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            return;
        }
	}
}

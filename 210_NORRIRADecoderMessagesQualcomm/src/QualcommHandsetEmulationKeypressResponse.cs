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
	// Handset Emulation Keypress
	[Serializable]
	[MessageAttribute((MessageIdentity)26656)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(32, typeof(QualcommDiagnosticsResponseMessage))]
	[DisplayName("Handset Emulation Keypress")]
	public class QualcommHandsetEmulationKeypressResponse : QualcommDiagnosticsResponseMessage
	{
		private byte m_hold;
		private byte m_key;
		
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommHandsetEmulationKeypressResponse));
		}

		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QualcommHandsetEmulationKeypressResponse(identity, data);
		}

		protected QualcommHandsetEmulationKeypressResponse (MessageIdentity identity, Frame data) : base(identity, data)
		{
			// Do nothing else...
		}

		public byte HOLD
		{
			get { return this.m_hold; }
			internal set { this.m_hold = value; }
		}

		public byte KEY
		{
			get { return this.m_key; }
			internal set { this.m_key = value; }
		}

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Key: HOLD, value type: $Utility.ByteBigEndian
            this.HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Key: KEY, value type: $Utility.ByteBigEndian
            this.KEY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            return;
        }
	}
}

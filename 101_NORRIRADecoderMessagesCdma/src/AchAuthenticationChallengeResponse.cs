using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[DisplayName("Authentication Challenge Response")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.AchAuthenticationChallengeResponse)]
	[ParentMessageAttribute(6, typeof(Layer3AchMessage))]
	public class AchAuthenticationChallengeResponse : Layer3AchMessage
	{
		#region Fields

		private IeConditionalCdmaLayer2Header_ACH m_layer2Data;
		private UInt32 m_AUTHU;
		private IeConditionalCrc30Bits m_CRC;

		#endregion

		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AchAuthenticationChallengeResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AchAuthenticationChallengeResponse(identity, data);
		}

        protected AchAuthenticationChallengeResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
		}

		#endregion

		#region Properties

		public IeConditionalCdmaLayer2Header_ACH layer2Data
		{
			get
			{
				return m_layer2Data;
			}
			internal set
			{
				m_layer2Data = value;
			}
		}

		public UInt32 AUTHU
		{
			get
			{
				return m_AUTHU;
			}
			internal set
			{
				m_AUTHU = value;
			}
		}

		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return m_CRC;
			}
			internal set
			{
				m_CRC = value;
			}
		}

		#endregion

		#region Methods

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try 
            {

                IeConditionalCdmaLayer2Header_ACH m_layer2Data = new IeConditionalCdmaLayer2Header_ACH();
                m_layer2Data.Decode(frame, cursor, context);
			    this.layer2Data = m_layer2Data;

			this.AUTHU = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18);
            }

                finally
            {
                cursor.PopBitLimit();
            }

			IeConditionalCrc30Bits m_CRC = new IeConditionalCrc30Bits();
			m_CRC.Decode(frame, cursor, context);
			this.CRC = m_CRC;
		}

		#endregion

		}
}

// DO NOT EDIT! THIS IS AUTOMATICALLY GENERATED.

namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Net.Sockets;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;

    [Serializable]
    [ParentMessage(0x02, typeof(NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage))]
    [Message(MessageIdentity.MessagecdmaAuthenticationChallengeMessageFTCH)]
    [System.ComponentModel.DisplayName("Authentication Challenge")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FtchAuthenticationChallenge : NORRIRA.Decoder.Messages.Cdma.Layer3FtchMessage
    {
        new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Cdma.FtchAuthenticationChallenge));
		}
		
        new protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new FtchAuthenticationChallenge( identity, data );
        }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="FtchAuthenticationChallenge"/> message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
        protected FtchAuthenticationChallenge( MessageIdentity identity, Frame data ) : base( identity, data )
        {
        }
        
		private IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
		
		/// <summary>
		/// Gets or sets the layer2 block.
		/// </summary>
		/// <value>The layer2 block.</value>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return m_layer2Block;
            }

			internal set
			{
				m_layer2Block = value;
			}
        }
        
		private UInt32 m_rANDU;

		/// <summary>
		/// Gets or sets the RANDU.
		/// </summary>
		/// <value>The RANDU.</value>
        public UInt32 RANDU
        {
            get
            {
                return m_rANDU;
            }

			internal set
			{
				m_rANDU = value;
			}
        }
        
		private IeConditionalCrc16Bits m_cRC;

		/// <summary>
		/// Gets or sets the CRC.
		/// </summary>
		/// <value>The CRC.</value>
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return m_cRC;
            }

			internal set
			{
				m_cRC = value;
			}
        }

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
           try
           {
                IeConditionalCdmaLayer2Header_FTCH env_layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
                env_layer2Block.Decode(frame, cursor, context);
                layer2Block = env_layer2Block;
                RANDU = frame.Data.ToUInt32BigEndian(cursor, 24);
                
           }
           finally
           {
               cursor.PopBitLimit();
           }
           IeConditionalCrc16Bits env_CRC = new IeConditionalCrc16Bits();
           env_CRC.Decode(frame, cursor, context);
           CRC = env_CRC;
        }
    }
}

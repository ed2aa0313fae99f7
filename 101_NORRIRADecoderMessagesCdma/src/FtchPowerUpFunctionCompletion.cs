using System;
using System.CodeDom.Compiler;
using System.Text;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(30 , typeof(Layer3FtchMessage))]
    [DisplayName("Power Up Function Completion")]
    [MessageAttribute(MessageIdentity.Layer3FtchPowerUpFunctionCompletion)]
    public class FtchPowerUpFunctionCompletion : Layer3FtchMessage
    {
        private IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
        private byte m_reserved;
        private byte m_locInd;
        private TagINCL_LOC_IND m_optionalInclLocInd;
        private IeConditionalCrc16Bits m_crc;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchPowerUpFunctionCompletion));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchPowerUpFunctionCompletion(identity, data);
        }

        protected FtchPowerUpFunctionCompletion(MessageIdentity identity, Frame data):base(identity,data)
        {
        }

        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
          internal set { m_layer2Block = value; }
          get { return m_layer2Block; }
        }

        public byte RESERVED
        {
          internal set { m_reserved = value; }
          get { return m_reserved; }
        }

        public byte LOC_IND
        {
          internal set { m_locInd = value; }
          get { return m_locInd; }
        }

        public TagINCL_LOC_IND OptionalINCL_LOC_IND
        {
          internal set { m_optionalInclLocInd = value; }
          get { return m_optionalInclLocInd; }
        }

        public IeConditionalCrc16Bits CRC
        {
          internal set { m_crc = value; }
          get { return m_crc; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.PushBitLimit( CdmaUtility.CompensateForCdmaLayer2( 16, cursor.BitsLeft, context ) );
            try
            {
                IeConditionalCdmaLayer2Header_FTCH block = new IeConditionalCdmaLayer2Header_FTCH();
                block.Decode(frame, cursor, context);
                layer2Block = block;

				RESERVED = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 ); 

				LOC_IND = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ); 

				if (LOC_IND == 1)
				{
				TagINCL_LOC_IND tag = new TagINCL_LOC_IND(); tag.Decode(frame, cursor, context); OptionalINCL_LOC_IND = tag;
				}

            }
            finally
            {
                cursor.PopBitLimit();
            }

            IeConditionalCrc16Bits crc16 = new IeConditionalCrc16Bits(); crc16.Decode(frame, cursor, context); CRC = crc16;

        }
	
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_LOC_IND
        {
            private byte m_reserved1;
            private uint m_msLat;
            private uint m_msLong;
            private byte m_hours;
            private byte m_minutes;
            private byte m_seconds;

            public byte RESERVED_1
            {
              internal set { m_reserved1 = value; }
              get { return m_reserved1; }
            }

            public uint MS_LAT
            {
              internal set { m_msLat = value; }
              get { return m_msLat; }
            }

            public uint MS_LONG
            {
              internal set { m_msLong = value; }
              get { return m_msLong; }
            }

            public byte HOURS
            {
              internal set { m_hours = value; }
              get { return m_hours; }
            }

            public byte MINUTES
            {
              internal set { m_minutes = value; }
              get { return m_minutes; }
            }

            public byte SECONDS
            {
              internal set { m_seconds = value; }
              get { return m_seconds; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

		RESERVED_1 = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ); 

		MS_LAT = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 22 ); 

		MS_LONG = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 23 ); 

		HOURS = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 

		MINUTES = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 

		SECONDS = DataBitConverter.ToByteBigEndian( frame.Data, cursor ); 

            }
        }

    }

}

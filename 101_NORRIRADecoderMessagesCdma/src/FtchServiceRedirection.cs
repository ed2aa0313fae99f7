using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    [ParentMessageAttribute(23 , typeof(Layer3FtchMessage))]
    [DisplayName("Service Redirection")]
    [MessageAttribute(MessageIdentity.Layer3FtchServiceRedirection)]
    public class FtchServiceRedirection : Layer3FtchMessage
    {
        private ReadOnlyCollection<IeRedirectionSystemSpecific> m_contents;

        private IeConditionalCdmaLayer2Header_FTCH m_layer2Block;
        private byte m_returnIfFail;
        private byte m_deleteTmsi;
        private byte m_redirectType;
        private IeConditionalCrc16Bits m_crc;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchServiceRedirection));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchServiceRedirection(identity, data);
        }

        protected FtchServiceRedirection(MessageIdentity identity, Frame data):base(identity,data)
        {
        }

        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
          internal set { m_layer2Block = value; }
          get { return m_layer2Block; }
        }

        public byte RETURN_IF_FAIL
        {
          internal set { m_returnIfFail = value; }
          get { return m_returnIfFail; }
        }

        public byte DELETE_TMSI
        {
          internal set { m_deleteTmsi = value; }
          get { return m_deleteTmsi; }
        }

        public byte REDIRECT_TYPE
        {
          internal set { m_redirectType = value; }
          get { return m_redirectType; }
        }

        public ReadOnlyCollection<IeRedirectionSystemSpecific> Contents
        {
          internal set { m_contents = value; }
          get
          {
              if ( m_contents == null )
              {
                  m_contents = new ReadOnlyCollection<IeRedirectionSystemSpecific>( new List<IeRedirectionSystemSpecific>() );
              }
              return m_contents;
          }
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

				RETURN_IF_FAIL = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ); 

				DELETE_TMSI = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ); 

				REDIRECT_TYPE = ( byte ) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ); 

				List<IeRedirectionSystemSpecific> localContents = new List<IeRedirectionSystemSpecific>(1024);
				for( int index = 0; index < 1024 && cursor.BitsLeft >= 16; ++index )
				{
					IeRedirectionSystemSpecific listItem = new IeRedirectionSystemSpecific();
					listItem.Decode( frame, cursor, context, 1 );
					
					localContents.Add( listItem );
				}
				Contents = new ReadOnlyCollection<IeRedirectionSystemSpecific>( localContents ) ; 

            }
            finally
            {
                cursor.PopBitLimit();
            }

            IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits(); crc.Decode(frame, cursor, context); CRC = crc;

        }
	
    }
}

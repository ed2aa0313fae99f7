using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Layer3FtchMessage = 0x12(label/ mgs_type_id)
	/// FtchServiceRequest = 0x6412/ message_id
	/// </summary>
	[ParentMessageAttribute(0x12, typeof(Layer3FtchMessage))]
	[MessageAttribute((MessageIdentity)0x6412)]
	[DisplayName("Service Request")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FtchServiceRequest : Layer3FtchMessage
	{
    private IeConditionalCdmaLayer2Header_FTCH _layer2Block;
    private byte _SERV_REQ_SEQ;
    private byte _REQ_PURPOSE;
    private FtchServiceRequest.TagINCL_REQ_PURPOSE _OptionalINCL_REQ_PURPOSE;
    private IeConditionalCrc16Bits _crc;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchServiceRequest));
		}

		protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new FtchServiceRequest(identity, data);
		}

		protected FtchServiceRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		/// <summary>
		/// Layer2 Block
		/// </summary>
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get
			{
				return _layer2Block;
			}
			internal set
			{
				_layer2Block = value;
			}
		}

		/// <summary>
		/// SERV_REQ_SEQ
		/// </summary>
		public byte SERV_REQ_SEQ
		{
			get
			{
				return _SERV_REQ_SEQ;
			}
			internal set
			{
				_SERV_REQ_SEQ = value;
			}
		}

		/// <summary>
		/// REQ_PURPOSE
		/// </summary>
		public byte REQ_PURPOSE
		{
			get
			{
				return _REQ_PURPOSE;
			}
			internal set
			{
				_REQ_PURPOSE = value;
			}
		}

		/// <summary>
		/// Optional: INCL_REQ_PURPOSE
		/// </summary>
		public FtchServiceRequest.TagINCL_REQ_PURPOSE OptionalINCL_REQ_PURPOSE
		{
			get
			{
				return _OptionalINCL_REQ_PURPOSE;
			}
			internal set
			{
				_OptionalINCL_REQ_PURPOSE = value;
			}
		}

		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return this._crc;
			}
			internal set
			{
				this._crc = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//  begin default ordering
			base.DecodeMessage(frame, cursor, context);
			 
			//  end default ordering
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2((int) 16, cursor.BitsLeft, context));
			try {
			    IeConditionalCdmaLayer2Header_FTCH layer2BlockContent;
          layer2BlockContent = new IeConditionalCdmaLayer2Header_FTCH();
			    layer2BlockContent.Decode(frame, cursor, context);
					layer2Block = layer2BlockContent;
          SERV_REQ_SEQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
          REQ_PURPOSE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					
					if (REQ_PURPOSE == 0x2)
  				{
            FtchServiceRequest.TagINCL_REQ_PURPOSE OptionalINCL_REQ_PURPOSEContent;
            OptionalINCL_REQ_PURPOSEContent = new FtchServiceRequest.TagINCL_REQ_PURPOSE();
            OptionalINCL_REQ_PURPOSEContent.Decode(frame, cursor, context);
            OptionalINCL_REQ_PURPOSE = OptionalINCL_REQ_PURPOSEContent;
            
}
}
finally
{
    cursor.PopBitLimit();
}

          IeConditionalCrc16Bits crcContent;
          crcContent = new IeConditionalCrc16Bits();
          crcContent.Decode(frame, cursor, context);
          CRC = crcContent;
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagINCL_REQ_PURPOSE
		{
      private IeRECORD_TYPE_3_7_5_1 _RECORD_TYPE;
      private byte _RECORD_LEN;
      private IeServiceConfiguration _ServiceConfiguration;
			public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
			{
				get
				{
					return _RECORD_TYPE;
				}
				internal set
				{
					_RECORD_TYPE = value;
				}
			}

			public byte RECORD_LEN
			{
				get
				{
					return _RECORD_LEN;
				}
				internal set
				{
					_RECORD_LEN = value;
				}
			}

			public IeServiceConfiguration ServiceConfiguration
			{
				get
				{
					return _ServiceConfiguration;
				}
				internal set
				{
					_ServiceConfiguration = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var RECORD_TYPEContent = new IeRECORD_TYPE_3_7_5_1();
				RECORD_TYPEContent.Decode(frame, cursor, context);
				RECORD_TYPE = RECORD_TYPEContent;
				RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        IeServiceConfiguration ServiceConfigurationContent = new IeServiceConfiguration();
				ServiceConfigurationContent.Decode(frame, cursor, context, RECORD_LEN);
				ServiceConfiguration = ServiceConfigurationContent;
			}
		}
	}
}

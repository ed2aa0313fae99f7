using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
	/// Layer3FtchMessage = 0x0c(label/ mgs_type_id)
	/// FtchSetParameters = 0x640c/ message_id
	/// </summary>
	[ParentMessageAttribute(0x0c, typeof(Layer3FtchMessage))]
	[MessageAttribute((MessageIdentity)0x640c)]
	[DisplayName("Set Parameters")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class FtchSetParameters : Layer3FtchMessage
	{
		private ReadOnlyCollection<IeSetParameters_ArrayContent> m_content;

    private IeConditionalCdmaLayer2Header_FTCH _layer2Block;
    private IeConditionalCrc16Bits _CRC;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchSetParameters));
		}

		protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new FtchSetParameters(identity, data);
		}

		protected FtchSetParameters(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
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
		/// Content
		/// </summary>
		public ReadOnlyCollection<IeSetParameters_ArrayContent> Content
		{
			get
			{
				if (m_content == null)
				{
					this.m_content = new ReadOnlyCollection<IeSetParameters_ArrayContent>(new List<IeSetParameters_ArrayContent>());
				}
				return m_content;
			}
			internal set
			{
				m_content = value;
			}
		}

		/// <summary>
		/// CRC field. May be present depending on whether CRC is specified.
		/// </summary>
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return this._CRC;
			}
			internal set
			{
				this._CRC = value;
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
          List<IeSetParameters_ArrayContent> contentItems = new List<IeSetParameters_ArrayContent>(1024);
  
          for (int index = 0; index < 1024 && cursor.BitsLeft >= (1 + 8 + 17); index++)
          {
            int arrayContentStart = cursor.BitPosition;
              try
              {
                  IeSetParameters_ArrayContent contentElement;
                  contentElement = new IeSetParameters_ArrayContent();
                  contentElement.Decode(frame, cursor, context);
                  contentItems.Add(contentElement);
              }
              catch (InvalidOperationException)
              {
                cursor.BitPosition = arrayContentStart;
                break;
              }
          }
          Content = new ReadOnlyCollection<IeSetParameters_ArrayContent>(contentItems);
}
finally
{
    cursor.PopBitLimit();
}

      IeConditionalCrc16Bits CRCContent;
      CRCContent = new IeConditionalCrc16Bits();
      CRCContent.Decode(frame, cursor, context);
      CRC = CRCContent;
		}
	}

}

namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // 42772 -> Quavilor DM EDGE Item Refresh Request
    

    #region  DM EDGE Item Refresh Request class
    
    [Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 42772)]
    [ParentMessage(new byte[]{0x00,0x32}, typeof(QuavilorMessage))]
    [DisplayName("DM EDGE Item Refresh Request")]
    public  class QuavilorDmEdgeItemRefreshRequest : QuavilorMessage
    {    	
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmEdgeItemRefreshRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Quavilor.QuavilorDmEdgeItemRefreshRequest(identity, data);
        }

        protected QuavilorDmEdgeItemRefreshRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
            
        }
        // field BYTE_STR Variable field- TIMESTAMP
		private IeTimestamp m_timestamp;

		public IeTimestamp  timestamp {
			get
			{
				return this.m_timestamp;
			}
			
            internal set
			{
				this.m_timestamp = value;
			}
		}
// field INT8U MANDATORY
private byte m_numItem;
		public byte NumItem {
			get
			{
				return this.m_numItem;
			}
            internal set
			{
				this.m_numItem = value;
			}
		}
// field CLASS OPTIONAL
private TagItems m_optionalItems;
		public TagItems OptionalItems {
			get
			{
				return this.m_optionalItems;
			}
            internal set
			{
				this.m_optionalItems = value;
			}
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
	         IeTimestamp timestampVar = new IeTimestamp();
	         timestampVar.Decode(frame, cursor, context);
	         this.timestamp = timestampVar;
	         this.NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	 		if (this.NumItem > 0 && this.NumItem < 255)
	 		{
	 		TagItems optionalItemsVar = new TagItems();
	 		  optionalItemsVar.Decode(frame, cursor, context, this.NumItem);
	 		  this.OptionalItems = optionalItemsVar;
	 		}
        }
        [Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        
		public   class TagItems
		{
			// field Array
			// field ARR_FIELD
private ReadOnlyCollection<EdgeItemId> m_edgeItems;
		public ReadOnlyCollection<EdgeItemId> EdgeItems {
			get
			{
				if (this.m_edgeItems == null)
					{
						m_edgeItems = new ReadOnlyCollection<EdgeItemId>(new List<EdgeItemId>());

					}
					return this.m_edgeItems;
			}
            internal set
			{
				this.m_edgeItems = value;
			}
		}
	     public  void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte NumItem)
	     {
	
	     	var lstEdgeItems = new System.Collections.Generic.List<EdgeItemId>(NumItem > 256 ? 256 : NumItem);
	    
	    	for (int i = 0; i < 256 && i < NumItem; i++)
	    	{
	    		lstEdgeItems.Add((EdgeItemId)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
	    	}
	    	this.EdgeItems = new ReadOnlyCollection<EdgeItemId>(lstEdgeItems);
	    	
	     }
		}
    }
    
    #endregion
}

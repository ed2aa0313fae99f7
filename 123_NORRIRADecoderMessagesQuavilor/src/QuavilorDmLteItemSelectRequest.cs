#region using
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Collections.Generic;
#endregion

namespace NORRIRA.Decoder.Messages.Quavilor
{
[Serializable()]
[DisplayName("DM LTE Item Select Request")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[MessageAttribute((MessageIdentity)(42766))]
[ParentMessageAttribute(new byte[] {0x00, 0x20}, typeof (QuavilorMessage))]
public class QuavilorDmLteItemSelectRequest:QuavilorMessage
{
#region protected Methods
protected static Message IdentifyMessage(HierarchyManager manager,
	Cursor cursor, Frame data, MessageIdentificationContext context)
{
	return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmLteItemSelectRequest));
}
protected static Message CreateMessage(MessageIdentity identity, Frame data)
{
	return new QuavilorDmLteItemSelectRequest(identity, data);
}
protected QuavilorDmLteItemSelectRequest(MessageIdentity identity, Frame data)
: base( identity, data)
{
}
#endregion

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public
 class TagItems
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public
	 class LteItemsElement
	{
		private
		 LteItemId m_itemId;
		public
		 LteItemId itemId
		{
			get
			{
				return m_itemId;
			}
			internal set
			{
				m_itemId = value;
			}
		}
		private
		 OnOff m_onOff;
		public
		 OnOff onOff
		{
			get
			{
				return m_onOff;
			}
			internal set
			{
				m_onOff = value;
			}
		}
		public
		 void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			int itemId_temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			itemId = (LteItemId)itemId_temp;
			int onOff_temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			onOff = (OnOff)onOff_temp;
		}
	}
	private
	 System.Collections.ObjectModel.ReadOnlyCollection<LteItemsElement> m_lteItems;
	public
	 System.Collections.ObjectModel.ReadOnlyCollection<LteItemsElement> LteItems
	{
		get
		{
			if (m_lteItems == null)
			{
				m_lteItems = new System.Collections.ObjectModel.ReadOnlyCollection<LteItemsElement>(new List<LteItemsElement>());
			}
			return m_lteItems;
		}
		internal set
		{
			m_lteItems = value;
		}
	}
	public
	 void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte NumItem)
	{
		int capacity = NumItem;
		if (NumItem > 256)
		{
			capacity = 256;
		}
		List<LteItemsElement> LteItems_tempList = new List<LteItemsElement>(capacity);
		for (int i = 0;
		i < 256 && i < NumItem; i++)
		{
			LteItemsElement LteItems_temp = new LteItemsElement();
			LteItems_temp.Decode(frame, cursor, context);
			LteItems_tempList.Add(LteItems_temp);
		}
		LteItems = new System.Collections.ObjectModel.ReadOnlyCollection<LteItemsElement>(LteItems_tempList);
	}
}
private
 IeTimestamp m_timestamp;
public
 IeTimestamp timestamp
{
	get
	{
		return m_timestamp;
	}
	internal set
	{
		m_timestamp = value;
	}
}
private
 byte m_NumItem;
public
 byte NumItem
{
	get
	{
		return m_NumItem;
	}
	internal set
	{
		m_NumItem = value;
	}
}
private
 TagItems m_OptionalItems;
public
 TagItems OptionalItems
{
	get
	{
		return m_OptionalItems;
	}
	internal set
	{
		m_OptionalItems = value;
	}
}
protected internal  override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	base.DecodeMessage(frame, cursor, context);
IeTimestamp timestamp_temp = new IeTimestamp();
	timestamp_temp.Decode(frame, cursor, context);
	timestamp = timestamp_temp;
	NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	if (NumItem > 0 && NumItem < 255)
	{
		TagItems OptionalItems_temp = new TagItems();
		OptionalItems_temp.Decode(frame, cursor, context, NumItem);
		OptionalItems = OptionalItems_temp;
	}
}

}
}

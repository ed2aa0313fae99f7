using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
  [Message(MessageIdentity.QuavilorDmCommonItemRefreshRequest)]
  [DisplayName("DM Common Item Refresh Request")]
  [ParentMessageAttribute(new byte[] { 0x00, 0x12 }, typeof(QuavilorMessage))]
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class QuavilorDmCommonItemRefreshRequest : QuavilorMessage
  {
    protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmCommonItemRefreshRequest));
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QuavilorDmCommonItemRefreshRequest(identity, data);
    }

    protected QuavilorDmCommonItemRefreshRequest(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    private IeTimestamp m_timestamp;
    public IeTimestamp timestamp
    {
      get { return m_timestamp; }
      internal set { m_timestamp = value; }
    }

    private byte m_NumItem;
    public byte NumItem
    {
      get { return m_NumItem; }
      internal set { m_NumItem = value; }
    }

    private TagItems m_OptionalItems;
    public TagItems OptionalItems
    {
      get { return m_OptionalItems; }
      internal set { m_OptionalItems = value; }
    }

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      IeTimestamp obj_timestamp = new IeTimestamp();
      obj_timestamp.Decode(frame, cursor, context);
      timestamp = obj_timestamp;
      NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if ((NumItem > 0) && (NumItem < 255))
      {
        TagItems obj_OptionalItems = new TagItems();
        obj_OptionalItems.Decode(frame, cursor, context, NumItem);
        OptionalItems = obj_OptionalItems;
      }
      return;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagItems
    {
      private System.Collections.ObjectModel.ReadOnlyCollection<BasicItemId> m_commonItems;
      public System.Collections.ObjectModel.ReadOnlyCollection<BasicItemId> CommonItems
      {
        get
        {
          if (m_commonItems == null)
            m_commonItems = new System.Collections.ObjectModel.ReadOnlyCollection<BasicItemId>(new List<BasicItemId>());
          return m_commonItems;
        }
        internal set { m_commonItems = value; }
      }
      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte NumItem)
      {
        if (NumItem <= 256)
        {
          int numItemsRead = 0;
          var commonItemTmp = new List<BasicItemId>(NumItem);
          while ((numItemsRead < NumItem) && (numItemsRead < 256))
          {
            int commonItem = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            commonItemTmp.Add((BasicItemId)commonItem);
            ++numItemsRead;
          }
          CommonItems = new System.Collections.ObjectModel.ReadOnlyCollection<BasicItemId>(commonItemTmp);
        }
      }
    }
  }
}

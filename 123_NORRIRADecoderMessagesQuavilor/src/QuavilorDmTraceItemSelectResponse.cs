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
  [Message(MessageIdentity.QuavilorDmTraceItemSelectResponse)]
  [DisplayName("DM Trace Item Select Response")]
  [ParentMessageAttribute(new byte[] { 0x00, 0x51 }, typeof(QuavilorMessage))]
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class QuavilorDmTraceItemSelectResponse : QuavilorMessage
  {
    protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmTraceItemSelectResponse));
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QuavilorDmTraceItemSelectResponse(identity, data);
    }

    protected QuavilorDmTraceItemSelectResponse(MessageIdentity identity, Frame data) : base(identity, data)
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
      private System.Collections.ObjectModel.ReadOnlyCollection<TraceItemId> m_traceItems;
      public System.Collections.ObjectModel.ReadOnlyCollection<TraceItemId> TraceItems
      {
        get
        {
          if (m_traceItems == null)
            m_traceItems = new System.Collections.ObjectModel.ReadOnlyCollection<TraceItemId>(new List<TraceItemId>());
          return m_traceItems;
        }
        internal set { m_traceItems = value; }
      }
      public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte NumItem)
      {
        if (NumItem <= 256)
        {
          int numItemsRead = 0;
          var traceItemTmp = new List<TraceItemId>(NumItem);
          while ((numItemsRead < NumItem) && (numItemsRead < 256))
          {
            int traceItem = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            traceItemTmp.Add((TraceItemId)traceItem);
            ++numItemsRead;
          }
          TraceItems = new System.Collections.ObjectModel.ReadOnlyCollection<TraceItemId>(traceItemTmp);
        }
      }
    }
  }
}

/*
 * Decodes a message holding a counted list of uplink map data entries. DecodeMessage lets
 * DrtMessage decode its part first. It then reads a little-endian 16-bit count and decodes that
 * many IeUplinkMapData elements, one after another, from the same cursor. The result is exposed as
 * a read-only collection. The static IdentifyMessage and CreateMessage hooks let the decoder
 * framework create instances through the protected constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePath("Mode Reports;DRT;WIMAX"), DisplayName("DRT UplinkMap Data List"), ParentMessage(518, typeof (DrtMessage)), MessageAttribute((MessageIdentity) 29190)]
  public class DrtUplinkMapData : DrtMessage
  {
    private ushort m_numberOfUplinkMapData;
    private ReadOnlyCollection<IeUplinkMapData> m_uplinkMapDataList;

    public ushort numberOfUplinkMapData
    {
      get
      {
        return this.m_numberOfUplinkMapData;
      }
      internal set
      {
        this.m_numberOfUplinkMapData = value;
      }
    }

    /// <summary>
    /// After a null field this yields a cached empty collection, so callers never see null, even
    /// before decoding.
    /// </summary>
    public ReadOnlyCollection<IeUplinkMapData> UplinkMapDataList
    {
      get
      {
        if (this.m_uplinkMapDataList == null)
        {
          this.m_uplinkMapDataList = new ReadOnlyCollection<IeUplinkMapData>(new List<IeUplinkMapData>());
        }
        return this.m_uplinkMapDataList;
      }
      internal set
      {
        this.m_uplinkMapDataList = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // Runs first so the count is read from where the base decoding leaves the cursor.
      base.DecodeMessage(frame, cursor, context);
      this.numberOfUplinkMapData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      int capacity;
      // For a count of 5 the list starts with capacity 5; a count of 0 leaves an empty list and no
      // elements are decoded.
      if ((int)this.numberOfUplinkMapData <= 65536)
      {
        capacity = (int)this.numberOfUplinkMapData;
      }
      else
      {
        capacity = 65536;
      }
      List<IeUplinkMapData> list = new List<IeUplinkMapData>(capacity);
      for (int i = 0; i < 65536 && i < (int)this.numberOfUplinkMapData; i++)
      {
        IeUplinkMapData ieUplinkMapData = new IeUplinkMapData();
        // Decoding advances through the frame in order, so element i begins right after element
        // i-1.
        ieUplinkMapData.Decode(frame, cursor, context);
        list.Add(ieUplinkMapData);
      }
      // Wrapping stops callers from changing the decoded list.
      this.UplinkMapDataList = new ReadOnlyCollection<IeUplinkMapData>(list);
    }

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtUplinkMapData));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new DrtUplinkMapData(identity, data);
    }

    protected DrtUplinkMapData(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }
  }
}

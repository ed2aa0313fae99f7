/*
 * Decodes a message that carries a task id before a counted list of uplink map data entries.
 * DecodeMessage first lets DrtMessage consume its part of the frame. It then reads two
 * little-endian 16-bit values, the task id and then the count, in that fixed order. After that it
 * decodes that many IeUplinkMapData elements sequentially from the shared cursor. Unlike
 * DrtUplinkMapData, the task id field comes before the count, so the two layouts are not
 * interchangeable.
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
  [Serializable, MessagePath("Mode Reports;DRT;WIMAX"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute((MessageIdentity) 29197), DisplayName("DRT UplinkMap Data List v2"), ParentMessage(525, typeof (DrtMessage))]
  public class DrtUplinkMapDataListVersion2 : DrtMessage
  {
    private ushort m_taskId;
    private ushort m_numberOfUplinkMapData;
    private ReadOnlyCollection<IeUplinkMapData> m_uplinkMapDataList;

    public ushort TaskId
    {
      get
      {
        return this.m_taskId;
      }
      internal set
      {
        this.m_taskId = value;
      }
    }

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
    /// The getter never returns null: a null field is replaced by a cached empty collection, which
    /// is also returned.
    /// </summary>
    public ReadOnlyCollection<IeUplinkMapData> UplinkMapDataList
    {
      get
      {
        ReadOnlyCollection<IeUplinkMapData> uplinkMapDataList;
        if ((uplinkMapDataList = this.m_uplinkMapDataList) == null)
        {
          uplinkMapDataList = (this.m_uplinkMapDataList = new ReadOnlyCollection<IeUplinkMapData>(new List<IeUplinkMapData>()));
        }
        return uplinkMapDataList;
      }
      internal set
      {
        this.m_uplinkMapDataList = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      // The task id must be read before the count; swapping them would read the count from the
      // task id position.
      this.TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.numberOfUplinkMapData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      // Capacity equals the count, e.g. 4 entries gives capacity 4.
      List<IeUplinkMapData> list = new List<IeUplinkMapData>((((int)this.numberOfUplinkMapData <= 65536) ? ((int)this.numberOfUplinkMapData) : 65536));
      for (int i = 0; i < 65536 && i < (int)this.numberOfUplinkMapData; i++)
      {
        IeUplinkMapData ieUplinkMapData = new IeUplinkMapData();
        // Each element consumes its own bytes from the shared cursor, so the list keeps frame
        // order.
        ieUplinkMapData.Decode(frame, cursor, context);
        list.Add(ieUplinkMapData);
      }
      this.UplinkMapDataList = new ReadOnlyCollection<IeUplinkMapData>(list);
    }

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      // Only the manager, frame and this type are used to create the instance.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtUplinkMapDataListVersion2));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new DrtUplinkMapDataListVersion2(identity, data);
    }

    protected DrtUplinkMapDataListVersion2(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }
  }
}

/*
 * Decodes a message carrying a task id and a counted list of downlink map data entries from a
 * frame. The base DrtMessage decoding runs first. Two little-endian 16-bit values follow, then one
 * IeDownlinkMapData per counted entry, read in order with the same cursor. IdentifyMessage and
 * CreateMessage build instances for the decoder framework.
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
  [Serializable, DisplayName("DRT DownlinkMap Data List v2"), MessagePath("Mode Reports;DRT;WIMAX"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute((MessageIdentity) 29199), ParentMessage(527, typeof (DrtMessage))]
  public class DrtDownlinkMapDataListVersion2 : DrtMessage
  {
    private ushort m_taskId;
    /// <summary>
    /// Holds the entry count exactly as read from the frame.
    /// </summary>
    private ushort m_numberOfDownlinkMapData;
    private ReadOnlyCollection<IeDownlinkMapData> m_downlinkMapDataList;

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

    public ushort numberOfDownlinkMapData
    {
      get
      {
        return this.m_numberOfDownlinkMapData;
      }
      internal set
      {
        this.m_numberOfDownlinkMapData = value;
      }
    }

    public ReadOnlyCollection<IeDownlinkMapData> DownlinkMapDataList
    {
      get
      {
        // The getter never returns null: a null field, whether never set or set to null, is
        // replaced by a cached empty collection.
        if (this.m_downlinkMapDataList == null)
        {
          this.m_downlinkMapDataList = new ReadOnlyCollection<IeDownlinkMapData>(new List<IeDownlinkMapData>());
        }
        return this.m_downlinkMapDataList;
      }
      internal set
      {
        this.m_downlinkMapDataList = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // Base decoding must come first so the fields below are read from where DrtMessage decoding
      // leaves the cursor.
      base.DecodeMessage(frame, cursor, context);
      this.TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.numberOfDownlinkMapData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      // The capacity is the decoded count, e.g. a count of 3 gives capacity 3, and a count of 0
      // gives an empty list.
      List<IeDownlinkMapData> list = new List<IeDownlinkMapData>((((int)this.numberOfDownlinkMapData <= 65536) ? ((int)this.numberOfDownlinkMapData) : 65536));
      for (int i = 0; i < 65536 && i < (int)this.numberOfDownlinkMapData; i++)
      {
        IeDownlinkMapData ieDownlinkMapData = new IeDownlinkMapData();
        // Each element decodes from the shared cursor, so entries keep frame order and each starts
        // where the previous one ended.
        ieDownlinkMapData.Decode(frame, cursor, context);
        list.Add(ieDownlinkMapData);
      }
      this.DownlinkMapDataList = new ReadOnlyCollection<IeDownlinkMapData>(list);
    }

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      // The cursor and identification context are not used; only the manager, frame and this type
      // are passed on.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtDownlinkMapDataListVersion2));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new DrtDownlinkMapDataListVersion2(identity, data);
    }

    protected DrtDownlinkMapDataListVersion2(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }
  }
}

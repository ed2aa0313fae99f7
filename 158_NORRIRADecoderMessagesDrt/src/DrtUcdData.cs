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
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePath("Mode Reports;DRT;WIMAX"), Serializable, DisplayName("DRT UCD Data List"), MessageAttribute((MessageIdentity) 29192), ParentMessage(520, typeof (DrtMessage))]
  public class DrtUcdData : DrtMessage
  {
    private ushort m_numberOfUcdData;
    private ReadOnlyCollection<IeUcdData> m_ucdDataList;

    public ushort numberOfUcdData
    {
      get
      {
        return this.m_numberOfUcdData;
      }
      internal set
      {
        this.m_numberOfUcdData = value;
      }
    }

    public ReadOnlyCollection<IeUcdData> UcdDataList
    {
      get
      {
        if (this.m_ucdDataList == null)
        {
          this.m_ucdDataList = new ReadOnlyCollection<IeUcdData>(new List<IeUcdData>());
        }
        return this.m_ucdDataList;
      }
      internal set
      {
        this.m_ucdDataList = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.numberOfUcdData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      List<IeUcdData> list;
      int capacity;
      if ((int)this.numberOfUcdData <= 65536)
      {
        capacity = (int)this.numberOfUcdData;
      }
      else
      {
        capacity = 65536;
      }
      list = new List<IeUcdData>(capacity);
      for (int i = 0; i < 65536 && i < (int)this.numberOfUcdData; i++)
      {
        IeUcdData ieUcdData = new IeUcdData();
        ieUcdData.Decode(frame, cursor, context);
        list.Add(ieUcdData);
      }
      this.UcdDataList = new ReadOnlyCollection<IeUcdData>(list);
    }

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtUcdData));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new DrtUcdData(identity, data);
    }

    protected DrtUcdData(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }
  }
}

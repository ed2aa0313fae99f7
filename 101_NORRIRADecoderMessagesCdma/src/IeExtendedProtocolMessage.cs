using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.Serializable]
  public class IeExtendedProtocolMessage
  {
    private ReadOnlyCollection<byte> m_nUM_FIELDS_ARRAY;

    public ReadOnlyCollection<byte> NUM_FIELDS_ARRAY
    {
      get
      {
        if (this.m_nUM_FIELDS_ARRAY == null)
          this.m_nUM_FIELDS_ARRAY = new ReadOnlyCollection<byte>((IList<byte>) new List<byte>());
        return this.m_nUM_FIELDS_ARRAY;
      }
      internal set
      {
        this.m_nUM_FIELDS_ARRAY = value;
      }
    }

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context,
      byte NUM_FIELDS)
    {
      int capacity = Math.Min((int) NUM_FIELDS, 256);
      List<byte> byteList = new List<byte>(capacity);
      for (int index = 0; index < 256 && index < (int) NUM_FIELDS; ++index)
        byteList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      this.NUM_FIELDS_ARRAY = new ReadOnlyCollection<byte>((IList<byte>) byteList);
    }
  }
}

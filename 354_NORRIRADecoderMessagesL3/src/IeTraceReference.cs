using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// Message Part Name : TraceReference
  /// ASN1 Type : SEQUENCE
  /// Extensible: FALSE
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeTraceReference
  {
    public IePLMN_Identity plmn_Identity { get; internal set; }
    private ReadOnlyCollection<byte> m__OctetStringArray_traceId;
    public ReadOnlyCollection<byte> _OctetStringArray_traceId
    {
      get
      {
        if(m__OctetStringArray_traceId == null)
          m__OctetStringArray_traceId = new ReadOnlyCollection<byte>(new List<byte>());
        return m__OctetStringArray_traceId; 
      }
      internal set
      {
        m__OctetStringArray_traceId = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IePLMN_Identity localplmn_Identity;
      localplmn_Identity = new IePLMN_Identity();
      localplmn_Identity.Decode(frame, cursor, context);
      plmn_Identity = localplmn_Identity;
      List<byte> localOctetStringArray_traceId;
      localOctetStringArray_traceId = new List<byte>(3);
      for(int i = 0; i < 3; i++)
      {
        byte localitem;
        localitem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        localOctetStringArray_traceId.Add(localitem);
      }
      _OctetStringArray_traceId = new ReadOnlyCollection<byte>(localOctetStringArray_traceId);
    }
  }
}

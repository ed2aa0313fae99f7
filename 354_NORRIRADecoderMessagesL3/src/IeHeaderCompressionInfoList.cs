using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 
{ 

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeHeaderCompressionInfoList
  {
    ReadOnlyCollection<IeHeaderCompressionInfo> m__sequence_1 { get; set; }
    public byte _sequence_1_size { get; internal set; }
    public ReadOnlyCollection<IeHeaderCompressionInfo> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeHeaderCompressionInfo>(new List<IeHeaderCompressionInfo>())); } internal set { m__sequence_1 = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _sequence_1_size = ((byte)(((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)3)))+1));
      var b = new List<IeHeaderCompressionInfo>((_sequence_1_size>8)?8:_sequence_1_size);
      for( var i=0; (i < 8 && i < _sequence_1_size); i++)
      {
        var item = new IeHeaderCompressionInfo();
        item.Decode(frame, cursor, context);
        b.Add(item);
      }
      _sequence_1 = new ReadOnlyCollection<IeHeaderCompressionInfo>(b);
    }

  }

} 

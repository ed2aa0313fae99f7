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
  public class IeGANSSSatelliteInformationList_r10
  {
    ReadOnlyCollection<IeGANSSSatelliteInformation_r10> m__sequence_1 { get; set; }
    public byte _sequence_1_size { get; internal set; }
    public ReadOnlyCollection<IeGANSSSatelliteInformation_r10> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeGANSSSatelliteInformation_r10>(new List<IeGANSSSatelliteInformation_r10>())); } internal set { m__sequence_1 = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _sequence_1_size = ((byte)(((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)6)))+1));
      var b = new List<IeGANSSSatelliteInformation_r10>((_sequence_1_size>64)?64:_sequence_1_size);
      for( var i=0; (i < 64 && i < _sequence_1_size); i++)
      {
        var item = new IeGANSSSatelliteInformation_r10();
        item.Decode(frame, cursor, context);
        b.Add(item);
      }
      _sequence_1 = new ReadOnlyCollection<IeGANSSSatelliteInformation_r10>(b);
    }

  }

} 

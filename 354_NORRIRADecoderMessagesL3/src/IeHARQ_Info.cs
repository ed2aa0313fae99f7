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
  public class IeHARQ_Info
  {
    public byte numberOfProcesses { get; internal set; }

    public System.Byte _choice_2 { get; internal set; }
    public Tagimplicit_ Optionalimplicit_ { get; internal set; }
    public Tagexplicit_kwd Optionalexplicit_kwd { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      numberOfProcesses = ((byte)(((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)3)))+1));
      _choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)1)));
      switch(_choice_2)
      {
        case 0:
          var L_Optionalimplicit_ = new Tagimplicit_();
          L_Optionalimplicit_.Decode(frame, cursor, context);
          Optionalimplicit_ = L_Optionalimplicit_;
          break;
        case 1:
          var L_Optionalexplicit_kwd = new Tagexplicit_kwd();
          L_Optionalexplicit_kwd.Decode(frame, cursor, context);
          Optionalexplicit_kwd = L_Optionalexplicit_kwd;
          break;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagimplicit_
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }

    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagexplicit_kwd
    {
      ReadOnlyCollection<HARQMemorySize> m__sequence_1 { get; set; }
      public byte _sequence_1_size { get; internal set; }
      public ReadOnlyCollection<HARQMemorySize> _sequence_1 { get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<HARQMemorySize>(new List<HARQMemorySize>())); } internal set { m__sequence_1 = value; } }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        _sequence_1_size = ((byte)(((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)3)))+1));
        var b = new List<HARQMemorySize>((_sequence_1_size>8)?8:_sequence_1_size);
        for( var i=0; (i < 8 && i < _sequence_1_size); i++)
        {
          var item = ((HARQMemorySize)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((byte)6)));
          b.Add(item);
        }
        _sequence_1 = new ReadOnlyCollection<HARQMemorySize>(b);
      }

    }

  }

} 

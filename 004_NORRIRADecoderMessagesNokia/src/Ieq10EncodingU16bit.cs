using System;
using System.Text;
using System.CodeDom.Compiler;

using Properties = NORRIRA.Decoder.Messages.Nokia.Properties;

using NORRIRA.Decoder.Framework;

using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;



namespace NORRIRA.Decoder.Messages.Nokia {
  [Serializable()]
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class Ieq10EncodingU16bit {
    ushort m_q10;

    public ushort q10 {
      get {
        return  m_q10; 
      }
      internal set {
        m_q10 =  value; 
      }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
      q10 = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }

    public Ieq10EncodingU16bit(){
    }
  }
}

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
  public class IeValue16BitLittleEndianBeforeVersion34 {
    ushort m_Value;
    

    public ushort Value {
      get {
        return m_Value; 
      }
      internal set {
        m_Value =  value; 
      }
    }

    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint ProtocolVersion){
      if (ProtocolVersion < 34) {
          Value = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      }
      else {
          Value = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      }
    }

    public IeValue16BitLittleEndianBeforeVersion34() {
    }

  }
}

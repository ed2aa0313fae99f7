#pragma warning disable 108
using System;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Framework;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  public class IeIntegrityProtActivationInfo
  {
    public IeRRC_MessageSequenceNumberList rrc_MessageSequenceNumberList {
        get;
        internal set;
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        IeRRC_MessageSequenceNumberList temprrc_MessageSequenceNumberList = new IeRRC_MessageSequenceNumberList();
        temprrc_MessageSequenceNumberList.Decode(frame, cursor, context);
        this.rrc_MessageSequenceNumberList = temprrc_MessageSequenceNumberList;
    }
  }
}

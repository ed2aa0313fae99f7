using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),Serializable()]public class IeGMMState
  {
    #region member fields

    private byte m_gmmState;
    #endregion

    #region properties

    public byte GmmState
    {
      get {return m_gmmState;}
      internal set {m_gmmState=value;}
    }
    #endregion

    #region methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      GmmState=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
      if(GmmState>5)
      {
        context.AddRangeFaultWarning("kl8uw4",(object)GmmState, "kls1tq",cursor.BitPosition-8, cursor.BitPosition-1);
      }
    }
    #endregion
  }
}

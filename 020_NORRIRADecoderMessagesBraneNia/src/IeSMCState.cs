using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),Serializable()]public class IeSMCState
  {
    #region member fields

    private byte m_smcState;
    #endregion

    #region properties

    public byte SmcState
    {
      get {return m_smcState;}
      internal set {m_smcState=value;}
    }
    #endregion

    #region methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      SmcState=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
    }
    #endregion
  }
}

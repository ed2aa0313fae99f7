using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)"),Serializable()]public class IeTLLI
  {
    #region member fields

    private uint m_tlli;
    #endregion

    #region properties

    public uint Tlli
    {
      get {return m_tlli;}
      internal set {m_tlli=value;}
    }
    #endregion

    #region methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      Tlli=DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,32);
    }
    #endregion
  }
}

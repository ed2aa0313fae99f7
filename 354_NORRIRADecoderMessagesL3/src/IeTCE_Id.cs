namespace NORRIRA.Decoder.Messages.L3
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using System.Collections.ObjectModel;

  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTCE_Id
  {
    ReadOnlyCollection<byte> m__OctetStringArray_tce_Id = null;
    public ReadOnlyCollection<byte> _OctetStringArray_tce_Id { get { if (null == m__OctetStringArray_tce_Id) m__OctetStringArray_tce_Id = new ReadOnlyCollection<byte>(new List<byte>(0)); return m__OctetStringArray_tce_Id; } internal set { m__OctetStringArray_tce_Id = value; } }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var len = 1;
      var bytes = new List<byte>(len);
      for (var i = 0; i < 1; i++)
      {
        bytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
      }
      _OctetStringArray_tce_Id = new ReadOnlyCollection<byte>(bytes);
    }
  }
}

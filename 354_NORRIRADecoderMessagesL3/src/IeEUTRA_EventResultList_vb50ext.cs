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
  public class IeEUTRA_EventResultList_vb50ext
  {
    public byte _sequence_1_size { get; internal set; }
    ReadOnlyCollection<IeEUTRA_EventResult_vb50ext> m__sequence_1 = null;
    public ReadOnlyCollection<IeEUTRA_EventResult_vb50ext> _sequence_1 { get { if (null == m__sequence_1) m__sequence_1 = new ReadOnlyCollection<IeEUTRA_EventResult_vb50ext>(new List<IeEUTRA_EventResult_vb50ext>(0)); return m__sequence_1; } internal set { m__sequence_1 = value; } }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
      var constrainedCount_1 = this._sequence_1_size <= 4 ? this._sequence_1_size : 4;
      var tmp_1 = new List<IeEUTRA_EventResult_vb50ext>((int) constrainedCount_1);
      for (var i = 0; i < 4 && i < this._sequence_1_size; i++)
      {
        var tmpItem = new IeEUTRA_EventResult_vb50ext();
        tmpItem.Decode(frame, cursor, context);
        tmp_1.Add(tmpItem);
      }
      this._sequence_1 = new ReadOnlyCollection<IeEUTRA_EventResult_vb50ext>(tmp_1);
    }
  }
}

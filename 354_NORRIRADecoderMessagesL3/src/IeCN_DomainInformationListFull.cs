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
  public class IeCN_DomainInformationListFull
  {
    public byte _sequence_1_size { get; internal set; }
    ReadOnlyCollection<IeCN_DomainInformationFull> m__sequence_1 = null;
    public ReadOnlyCollection<IeCN_DomainInformationFull> _sequence_1 { get { if (null == m__sequence_1) m__sequence_1 = new ReadOnlyCollection<IeCN_DomainInformationFull>(new List<IeCN_DomainInformationFull>(0)); return m__sequence_1; } internal set { m__sequence_1 = value; } }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
      var constrainedCount_1 = this._sequence_1_size <= 4 ? this._sequence_1_size : 4;
      var tmp_1 = new List<IeCN_DomainInformationFull>((int) constrainedCount_1);
      for (var i = 0; i < 4 && i < this._sequence_1_size; i++)
      {
        var tmpItem = new IeCN_DomainInformationFull();
        tmpItem.Decode(frame, cursor, context);
        tmp_1.Add(tmpItem);
      }
      this._sequence_1 = new ReadOnlyCollection<IeCN_DomainInformationFull>(tmp_1);
    }
  }
}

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
  public class IePELVAVEL_ParametersPerPLMN_List
  {
    public byte _sequence_1_size { get; internal set; }
    ReadOnlyCollection<IePELVAVEL_ParametersPerPLMN> m__sequence_1 = null;
    public ReadOnlyCollection<IePELVAVEL_ParametersPerPLMN> _sequence_1 { get { if (null == m__sequence_1) m__sequence_1 = new ReadOnlyCollection<IePELVAVEL_ParametersPerPLMN>(new List<IePELVAVEL_ParametersPerPLMN>(0)); return m__sequence_1; } internal set { m__sequence_1 = value; } }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
      var constrainedCount_1 = this._sequence_1_size <= 6 ? this._sequence_1_size : 6;
      var tmp_1 = new List<IePELVAVEL_ParametersPerPLMN>((int) constrainedCount_1);
      for (var i = 0; i < 6 && i < this._sequence_1_size; i++)
      {
        var tmpItem = new IePELVAVEL_ParametersPerPLMN();
        tmpItem.Decode(frame, cursor, context);
        tmp_1.Add(tmpItem);
      }
      this._sequence_1 = new ReadOnlyCollection<IePELVAVEL_ParametersPerPLMN>(tmp_1);
    }
  }
}

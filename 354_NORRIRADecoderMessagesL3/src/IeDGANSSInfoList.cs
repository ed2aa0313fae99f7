namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeDGANSSInfoList: This is a class representing a L3 message element. </summary>
  public class IeDGANSSInfoList {
    private System.Collections.ObjectModel.ReadOnlyCollection<IeDGANSSInfo> m__sequence_1;
    public byte _sequence_1_size { get; internal set; }
    public System.Collections.ObjectModel.ReadOnlyCollection<IeDGANSSInfo> _sequence_1 { get { { if (m__sequence_1 == null) { m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDGANSSInfo>(new System.Collections.Generic.List<IeDGANSSInfo>()); } }; return m__sequence_1; } internal set { m__sequence_1 = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      this._sequence_1_size = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
      int numItems;
      if (this._sequence_1_size > (long) 8) {
        numItems = 8;
      }
      else {
        numItems = this._sequence_1_size;
      }
      List<IeDGANSSInfo> ie_sequence_1 = new List<IeDGANSSInfo>(numItems);
      for (int i_sequence_1 = 0; i_sequence_1 < 8 && i_sequence_1 < this._sequence_1_size; i_sequence_1 = i_sequence_1 + 1) {
        IeDGANSSInfo ie_sequence_1_item = new IeDGANSSInfo();
        ie_sequence_1_item.Decode(frame, cursor, context);
        ie_sequence_1.Add(ie_sequence_1_item);
      }
      this._sequence_1 = ie_sequence_1.AsReadOnly();
    }
  }
}

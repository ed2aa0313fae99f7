namespace NORRIRA.Decoder.Messages.L3 {
  using System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;

  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
/// <summary>IeEUTRA_BlacklistedCell: This is a class representing a L3 message element. </summary>
  public class IeEUTRA_BlacklistedCell {
    public IeEUTRA_PhysicalCellIdentity physicalCellIdentity { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      IeEUTRA_PhysicalCellIdentity ie_physicalCellIdentity = new IeEUTRA_PhysicalCellIdentity();
      ie_physicalCellIdentity.Decode(frame, cursor, context);
      this.physicalCellIdentity = ie_physicalCellIdentity;
    }
  }
}

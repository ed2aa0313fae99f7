/*
 * Wraps a single mandatory positioning measured-results extension. It has no presence flag, so
 * Decode always reads the nested element from the cursor and stores it.
 */
namespace NORRIRA.Decoder.Messages.L3
{
  using vSystem = global::System;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Core;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.IdentityRepository;


  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [vSystem.Serializable()]
  public partial class IeMeasuredResults_v390ext
  {
    public IeUE_Positioning_MeasuredResults_v390ext ue_positioning_MeasuredResults_v390ext { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var local_ue_positioning_MeasuredResults_v390ext = new IeUE_Positioning_MeasuredResults_v390ext();
      local_ue_positioning_MeasuredResults_v390ext.Decode(frame, cursor, context);
      this.ue_positioning_MeasuredResults_v390ext = local_ue_positioning_MeasuredResults_v390ext;
    }
  }
}

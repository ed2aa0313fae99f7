/*
 * Decodes PDSCH capacity allocation info. It reads an allocation-period element, then a choice
 * index that selects one of two nested configurations. The old configuration holds an optional
 * TFCS identity and a mandatory PDSCH identity. The new configuration holds mandatory PDSCH info
 * plus an optional identity and optional power control info. Only the branch picked by the index
 * is decoded and assigned, so at most one of Optionalold_Configuration and
 * Optionalnew_Configuration is non-null after Decode.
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
  public partial class IePDSCH_CapacityAllocationInfo_r4
  {
    public IeAllocationPeriodInfo pdsch_AllocationPeriodInfo { get; internal set; }
    /// <summary>
    /// Holds the choice index as read: 0 selects the old configuration and 1 the new one.
    /// </summary>
    public byte _choice_2 { get; internal set; }
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [vSystem.Serializable()]
    public partial class Tagold_Configuration
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsold_Configuration { get; internal set; }
      public IeTFCS_IdentityPlain Optionaltfcs_ID { get; internal set; }
      public IePDSCH_Identity pdsch_Identity { get; internal set; }
      /// <summary>
      /// Reads one presence flag, then the TFCS identity only if that flag is set, then always the
      /// PDSCH identity. The flag must be read before either element because it decides whether the
      /// TFCS identity is in the stream.
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var local_BitmapOfOptionalFlagsold_Configuration = new IeAsn1OptionalBitmap();
        local_BitmapOfOptionalFlagsold_Configuration.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlagsold_Configuration = local_BitmapOfOptionalFlagsold_Configuration;
        if(this.BitmapOfOptionalFlagsold_Configuration.BitFlagIsValidAndEnabled(0))
        {
          var local_tfcs_ID = new IeTFCS_IdentityPlain();
          local_tfcs_ID.Decode(frame, cursor, context);
          this.Optionaltfcs_ID = local_tfcs_ID;
        }
        var local_pdsch_Identity = new IePDSCH_Identity();
        local_pdsch_Identity.Decode(frame, cursor, context);
        this.pdsch_Identity = local_pdsch_Identity;
      }
    }
    public Tagold_Configuration Optionalold_Configuration { get; internal set; }
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [vSystem.Serializable()]
    public partial class Tagnew_Configuration
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnew_Configuration { get; internal set; }
      public IePDSCH_Info_r4 pdsch_Info { get; internal set; }
      public IePDSCH_Identity Optionalpdsch_Identity { get; internal set; }
      public IePDSCH_PowerControlInfo Optionalpdsch_PowerControlInfo { get; internal set; }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var local_BitmapOfOptionalFlagsnew_Configuration = new IeAsn1OptionalBitmap();
        // Both presence flags are read before the mandatory pdsch_Info, even though they govern
        // elements that come after it. Flag 0 controls the identity and flag 1 the power control
        // info.
        local_BitmapOfOptionalFlagsnew_Configuration.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlagsnew_Configuration = local_BitmapOfOptionalFlagsnew_Configuration;
        // pdsch_Info is decoded whether or not any flag is set. An optional member whose flag is
        // clear stays null.
        var local_pdsch_Info = new IePDSCH_Info_r4();
        local_pdsch_Info.Decode(frame, cursor, context);
        this.pdsch_Info = local_pdsch_Info;
        if(this.BitmapOfOptionalFlagsnew_Configuration.BitFlagIsValidAndEnabled(0))
        {
          var local_pdsch_Identity = new IePDSCH_Identity();
          local_pdsch_Identity.Decode(frame, cursor, context);
          this.Optionalpdsch_Identity = local_pdsch_Identity;
        }
        if(this.BitmapOfOptionalFlagsnew_Configuration.BitFlagIsValidAndEnabled(1))
        {
          var local_pdsch_PowerControlInfo = new IePDSCH_PowerControlInfo();
          local_pdsch_PowerControlInfo.Decode(frame, cursor, context);
          this.Optionalpdsch_PowerControlInfo = local_pdsch_PowerControlInfo;
        }
      }
    }
    public Tagnew_Configuration Optionalnew_Configuration { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var local_pdsch_AllocationPeriodInfo = new IeAllocationPeriodInfo();
      local_pdsch_AllocationPeriodInfo.Decode(frame, cursor, context);
      this.pdsch_AllocationPeriodInfo = local_pdsch_AllocationPeriodInfo;
      // The allocation period is read before the index, so the index is decoded from the cursor
      // position just after that element.
      this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      // An index other than 0 or 1 decodes neither branch and leaves both configuration properties
      // null without reading any further.
      switch (this._choice_2)
      {
        case 0:
          {
            var local_old_Configuration = new IePDSCH_CapacityAllocationInfo_r4.Tagold_Configuration();
            local_old_Configuration.Decode(frame, cursor, context);
            this.Optionalold_Configuration = local_old_Configuration;
            break;
          }
        case 1:
          {
            var local_new_Configuration = new IePDSCH_CapacityAllocationInfo_r4.Tagnew_Configuration();
            local_new_Configuration.Decode(frame, cursor, context);
            this.Optionalnew_Configuration = local_new_Configuration;
            break;
          }
      }
    }
  }
}

using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
  // ----------------------------------------------------------------------
  // DESCRIPTION: UplinkPowerControlDedicatedSCell_r10, 
  //               see 6.3.6 : INFORMATION ELEMENT DEFINITIONS 
  //
  // ======================================================================
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeUplinkPowerControlDedicatedSCell_r10
  {
    IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
    sbyte _p0_UE_PUSCH_r10;
    byte _deltaMCS_Enabled_r10;
    byte _accumulationEnabled_r10;
    byte _pSRS_Offset_r10;
    Nullable<byte> _optionalpSRS_OffsetAp_r10;
    Nullable<byte> _optionalextensionBit0;
    Nullable<FilterCoefficient> _optionalfilterCoefficient_r10;
    IeAsn1PerSemiConstrainedWholeNumber _optionalfilterCoefficient_r10Extension;
    byte _pathlossReferenceLinking_r10;
    /// <summary> 
    /// <para>
    /// bitmapOfOptionalFlags Type

    /// </para></summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
      get { return _bitmapOfOptionalFlags; }
      internal set { _bitmapOfOptionalFlags = value; }
    }
    /// <summary> 
    /// <para>
    /// p0_UE_PUSCH_r10 Type

    /// LowerRange:-8
    /// UpperRange:7
    /// </para></summary>
    public sbyte p0_UE_PUSCH_r10
    {
      get { return _p0_UE_PUSCH_r10; }
      internal set { _p0_UE_PUSCH_r10 = value; }
    }
    /// <summary> 
    /// <para>
    /// deltaMCS_Enabled_r10 Type

    /// </para></summary>
    public byte deltaMCS_Enabled_r10
    {
      get { return _deltaMCS_Enabled_r10; }
      internal set { _deltaMCS_Enabled_r10 = value; }
    }
    /// <summary> 
    /// <para>
    /// accumulationEnabled_r10 Type

    /// </para></summary>
    public byte accumulationEnabled_r10
    {
      get { return _accumulationEnabled_r10; }
      internal set { _accumulationEnabled_r10 = value; }
    }
    /// <summary> 
    /// <para>
    /// pSRS_Offset_r10 Type

    /// UpperRange:15
    /// </para></summary>
    public byte pSRS_Offset_r10
    {
      get { return _pSRS_Offset_r10; }
      internal set { _pSRS_Offset_r10 = value; }
    }
    /// <summary> 
    /// <para>
    /// pSRS_OffsetAp_r10 Type

    /// UpperRange:15
    /// </para></summary>
    public Nullable<byte> OptionalpSRS_OffsetAp_r10
    {
      get { return _optionalpSRS_OffsetAp_r10; }
      internal set { _optionalpSRS_OffsetAp_r10 = value; }
    }
    /// <summary> 
    /// <para>
    /// extensionBit0 Type

    /// </para></summary>
    public Nullable<byte> OptionalextensionBit0
    {
      get { return _optionalextensionBit0; }
      internal set { _optionalextensionBit0 = value; }
    }
    /// <summary> 
    /// <para>
    /// filterCoefficient_r10 Type

    /// LookupCode:FilterCoefficient
    /// </para></summary>
    public Nullable<FilterCoefficient> OptionalfilterCoefficient_r10
    {
      get { return _optionalfilterCoefficient_r10; }
      internal set { _optionalfilterCoefficient_r10 = value; }
    }
    /// <summary> 
    /// <para>
    /// filterCoefficient_r10Extension Type

    /// UpperRange:18
    /// </para></summary>
    public IeAsn1PerSemiConstrainedWholeNumber OptionalfilterCoefficient_r10Extension
    {
      get { return _optionalfilterCoefficient_r10Extension; }
      internal set { _optionalfilterCoefficient_r10Extension = value; }
    }
    /// <summary> 
    /// <para>
    /// pathlossReferenceLinking_r10 Type

    /// LookupCode:PathlossReferenceLinking_r10
    /// </para></summary>
    public byte pathlossReferenceLinking_r10
    {
      get { return _pathlossReferenceLinking_r10; }
      internal set { _pathlossReferenceLinking_r10 = value; }
    }
    // Methods
    /// <summary> 
    /// Decode the IE from bytes
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    { 
      // Sequence (3GPP TS 36.331) Decode bitmap of optional fields
      IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
      BitmapOfOptionalFlags = bitmapOfOptionalFlags;

      // Sequence (3GPP TS 36.331) Decode sbyte
      p0_UE_PUSCH_r10 = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4)-8);
      // Sequence (3GPP TS 36.331) Decode BOOLEAN 
      deltaMCS_Enabled_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
      // Sequence (3GPP TS 36.331) Decode BOOLEAN 
      accumulationEnabled_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
      // Sequence (3GPP TS 36.331) Decode INTEGER
      pSRS_Offset_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
      // OPTIONAL  Decode INTEGER
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        OptionalpSRS_OffsetAp_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
      }
      // OPTIONAL  Decode extensible ENUMERATED FilterCoefficient
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        OptionalextensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        if(OptionalextensionBit0.GetValueOrDefault() == 0 && OptionalextensionBit0.HasValue)
        {
          int enumValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
          OptionalfilterCoefficient_r10 = (FilterCoefficient)enumValue;
        }
        else
        {
          OptionalfilterCoefficient_r10Extension = new IeAsn1PerSemiConstrainedWholeNumber();
          OptionalfilterCoefficient_r10Extension.Decode(frame,cursor,context);
        }
      }
      // Sequence (3GPP TS 36.331) Decode {BIT STRING : Size 1}
      pathlossReferenceLinking_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);

    }
  }
}

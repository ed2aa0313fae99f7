using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
  // ----------------------------------------------------------------------
  // DESCRIPTION: TS 36.331 - PDSCH-ConfigDedicated-v1130 
  //               see 6.3.6 : INFORMATION ELEMENT DEFINITIONS 
  //
  // ======================================================================
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IePDSCH_ConfigDedicated_v1130
  {
    /// <summary> 
    /// <para>
    /// qcl-Operation

    /// LookupCode:Tagqcl_Operation
    /// </para></summary>
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class Tagqcl_Operation
    {
      byte _qcl_Operation;
      /// <summary> 
      /// <para>
      /// qcl_Operation Type

      /// LookupCode:Tagqcl_Operation
      /// </para></summary>
      public byte qcl_Operation
      {
        get { return _qcl_Operation; }
        internal set { _qcl_Operation = value; }
      }
      // Methods
      /// <summary> 
      /// Decode the IE from bytes
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      { 
        // Sequence (3GPP TS 36.331) Decode {BIT STRING : Size 1}
        qcl_Operation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
      }
    }
    IeAsn1OptionalBitmap _bitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
    IeDMRS_Config_r11 _optionaldmrs_ConfigPDSCH_r11;
    Tagqcl_Operation _optionalqcl_Operation;
    IeRE_MappingQCLConfigToReleaseList_r11 _optionalre_MappingQCLConfigToReleaseList_r11;
    IeRE_MappingQCLConfigToAddModList_r11 _optionalre_MappingQCLConfigToAddModList_r11;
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
    /// dmrs_ConfigPDSCH_r11 Type

    /// </para></summary>
    public IeDMRS_Config_r11 Optionaldmrs_ConfigPDSCH_r11
    {
      get { return _optionaldmrs_ConfigPDSCH_r11; }
      internal set { _optionaldmrs_ConfigPDSCH_r11 = value; }
    }
    /// <summary> 
    /// <para>
    /// qcl_Operation Type

    /// </para></summary>
    public Tagqcl_Operation Optionalqcl_Operation
    {
      get { return _optionalqcl_Operation; }
      internal set { _optionalqcl_Operation = value; }
    }
    /// <summary> 
    /// <para>
    /// re_MappingQCLConfigToReleaseList_r11 Type

    /// </para></summary>
    public IeRE_MappingQCLConfigToReleaseList_r11 Optionalre_MappingQCLConfigToReleaseList_r11
    {
      get { return _optionalre_MappingQCLConfigToReleaseList_r11; }
      internal set { _optionalre_MappingQCLConfigToReleaseList_r11 = value; }
    }
    /// <summary> 
    /// <para>
    /// re_MappingQCLConfigToAddModList_r11 Type

    /// </para></summary>
    public IeRE_MappingQCLConfigToAddModList_r11 Optionalre_MappingQCLConfigToAddModList_r11
    {
      get { return _optionalre_MappingQCLConfigToAddModList_r11; }
      internal set { _optionalre_MappingQCLConfigToAddModList_r11 = value; }
    }
    // Methods
    /// <summary> 
    /// Decode the IE from bytes
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    { 
      // Sequence (3GPP TS 36.331) Decode bitmap of optional fields
      IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlags.Decode(frame, cursor,context, 4);
      BitmapOfOptionalFlags = bitmapOfOptionalFlags;
      // OPTIONAL  Decode DMRS-Config sequence
      if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var tempData_1 = new IeDMRS_Config_r11();
        tempData_1.Decode(frame,cursor,context);
        Optionaldmrs_ConfigPDSCH_r11 = tempData_1;
      }
      // OPTIONAL  Decode Tagqcl_Operation 
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var tempData_1 = new Tagqcl_Operation();
        tempData_1.Decode(frame, cursor, context);
        Optionalqcl_Operation = tempData_1;
      }
      // OPTIONAL  Decode RE-MappingQCLConfigToReleaseList-r11 sequence
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        var tempData_1 = new IeRE_MappingQCLConfigToReleaseList_r11();
        tempData_1.Decode(frame,cursor,context);
        Optionalre_MappingQCLConfigToReleaseList_r11 = tempData_1;
      }
      // OPTIONAL  Decode RE-MappingQCLConfigToAddModList-r11 sequence
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        var tempData_1 = new IeRE_MappingQCLConfigToAddModList_r11();
        tempData_1.Decode(frame,cursor,context);
        Optionalre_MappingQCLConfigToAddModList_r11 = tempData_1;
      }
    }
  }
}

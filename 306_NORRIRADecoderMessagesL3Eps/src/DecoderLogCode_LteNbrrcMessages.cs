using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
[SerializableAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeUE_EUTRA_CapabilityAddXDD_Mode_v1060
{
/// <summary>
/// This is used for tracking extension additions in future versions of this protocol.
/// </summary>
byte bjs;

/// <summary>
/// This is used for tracking extension additions in future versions of this protocol.
/// </summary>
public byte ellipsis
{
get
{
return bjs;
}
internal set
{
bjs = value;
}
}

/// <summary>
/// This is the bitmap of optional that are present in this IE.  The number of bits in the bitmap depend on the number of optional fields in the IE which are controlled with preprocessor directives.  The number of bits in the bitmap are calculated to be a minimum but a multiple of 5. All other unused bits are set to 0.
/// </summary>
IeAsn1OptionalBitmap bjt;

/// <summary>
/// This is the bitmap of optional that are present in this IE.  The number of bits in the bitmap depend on the number of optional fields in the IE which are controlled with preprocessor directives.  The number of bits in the bitmap are calculated to be a minimum but a multiple of 5. All other unused bits are set to 0.
/// </summary>
public IeAsn1OptionalBitmap BitmapOfOptionalFlags
{
get
{
return bjt;
}
internal set
{
bjt = value;
}
}

/// <summary>
///  
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - phyLayerParameters_v1060
/// </para>
/// </summary>
IePhyLayerParameters_v1020 bju;

public IePhyLayerParameters_v1020 OptionalphyLayerParameters_v1060
{
get
{
return bju;
}
internal set
{
bju = value;
}
}

/// <summary>
///  
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - featureGroupIndRel10_v1060
/// </para>
/// </summary>
IeFeatureGroupIndicatorsRel10 bjv;

public IeFeatureGroupIndicatorsRel10 OptionalfeatureGroupIndRel10_v1060
{
get
{
return bjv;
}
internal set
{
bjv = value;
}
}

/// <summary>
///  
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - interRAT_ParametersCDMA2000_v1060
/// </para>
/// </summary>
IeIRAT_ParametersCDMA2000_1XRTT_v1020 bjw;

public IeIRAT_ParametersCDMA2000_1XRTT_v1020 OptionalinterRAT_ParametersCDMA2000_v1060
{
get
{
return bjw;
}
internal set
{
bjw = value;
}
}

/// <summary>
///  
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - interRAT_ParametersUTRA_TDD_v1060
/// </para>
/// </summary>
IeIRAT_ParametersUTRA_TDD_v1020 bjx;

public IeIRAT_ParametersUTRA_TDD_v1020 OptionalinterRAT_ParametersUTRA_TDD_v1060
{
get
{
return bjx;
}
internal set
{
bjx = value;
}
}

/// <summary>
/// This is used for tracking extension additions in future versions of this protocol.
/// </summary>
TagExtension bjy;

/// <summary>
/// This is used for tracking extension additions in future versions of this protocol.
/// </summary>
public TagExtension OptionalExtension
{
get
{
return bjy;
}
internal set
{
bjy = value;
}
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
ellipsis =  (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
IeAsn1OptionalBitmap local_BitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
IePhyLayerParameters_v1020 local_phyLayerParameters_v1060 =  new IePhyLayerParameters_v1020();
local_phyLayerParameters_v1060.Decode(frame, cursor, context);
OptionalphyLayerParameters_v1060 = local_phyLayerParameters_v1060;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
IeFeatureGroupIndicatorsRel10 local_featureGroupIndRel10_v1060 =  new IeFeatureGroupIndicatorsRel10();
local_featureGroupIndRel10_v1060.Decode(frame, cursor, context);
OptionalfeatureGroupIndRel10_v1060 = local_featureGroupIndRel10_v1060;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
{
IeIRAT_ParametersCDMA2000_1XRTT_v1020 local_interRAT_ParametersCDMA2000_v1060 =  new IeIRAT_ParametersCDMA2000_1XRTT_v1020();
local_interRAT_ParametersCDMA2000_v1060.Decode(frame, cursor, context);
OptionalinterRAT_ParametersCDMA2000_v1060 = local_interRAT_ParametersCDMA2000_v1060;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
{
IeIRAT_ParametersUTRA_TDD_v1020 local_interRAT_ParametersUTRA_TDD_v1060 =  new IeIRAT_ParametersUTRA_TDD_v1020();
local_interRAT_ParametersUTRA_TDD_v1060.Decode(frame, cursor, context);
OptionalinterRAT_ParametersUTRA_TDD_v1060 = local_interRAT_ParametersUTRA_TDD_v1060;
}
if((ellipsis == 1))
{
TagExtension  local_extension =  new TagExtension();
local_extension.Decode(frame, cursor, context);
OptionalExtension = local_extension;
}
} // End of the Decode method.

[SerializableAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagExtension
{
/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// This is used for tracking extensions to the extension for this protocol and is present in only one of the extensions.
/// </para>
/// </summary>
IeAsn1NormallySmallNonNegativeWholeNumber bjz;

/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// This is used for tracking extensions to the extension for this protocol and is present in only one of the extensions.
/// </para>
/// </summary>
public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
{
get
{
return bjz;
}
internal set
{
bjz = value;
}
}

/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - bitmapLength
/// IE_EXT_TAG1(1) - versionBlock55
/// </para>
/// </summary>
IeAsn1OptionalBitmap bka;

/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - bitmapLength
/// IE_EXT_TAG1(1) - versionBlock55
/// </para>
/// </summary>
public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
{
get
{
return bka;
}
internal set
{
bka = value;
}
}

/// <summary>
///  
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - otdoa_PositioningCapabilities_r10
/// </para>
/// </summary>
TagVersionBlock55 bkb;

public TagVersionBlock55 OptionalVersionBlock55
{
get
{
return bkb;
}
internal set
{
bkb = value;
}
}

IeAsn1PerUnknownExtensionAddition bkc;

public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
{
get
{
return bkc;
}
internal set
{
bkc = value;
}
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1NormallySmallNonNegativeWholeNumber local_bitmapLength =  new IeAsn1NormallySmallNonNegativeWholeNumber();
local_bitmapLength.Decode(frame, cursor, context);
BitmapLength = local_bitmapLength;
IeAsn1OptionalBitmap local_BitmapOfOptionalFlagsExtension =  new IeAsn1OptionalBitmap();
local_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
BitmapOfOptionalFlagsExtension = local_BitmapOfOptionalFlagsExtension;
if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
{
TagVersionBlock55 local_versionBlock55 =  new TagVersionBlock55();
local_versionBlock55.Decode(frame, cursor, context);
OptionalVersionBlock55 = local_versionBlock55;
}
IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition =  new IeAsn1PerUnknownExtensionAddition();
UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
this.UnknownExtensionAddition = UnknownExtensionAddition;
} // End of the Decode method.

[SerializableAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagVersionBlock55
{
/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// This is used for tracking extensions to the extension for this protocol and is present in only one of the extensions.
/// </para>
/// </summary>
IeAsn1PerSemiConstrainedWholeNumber bkd;

/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// This is used for tracking extensions to the extension for this protocol and is present in only one of the extensions.
/// </para>
/// </summary>
public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
{
get
{
return bkd;
}
internal set
{
bkd = value;
}
}

/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - otdoa_PositioningCapabilities_r10
/// </para>
/// </summary>
IeAsn1OptionalBitmap bke;

/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// Available Tags and descriptions:
/// IE_EXT_TAG1(0) - otdoa_PositioningCapabilities_r10
/// </para>
/// </summary>
public IeAsn1OptionalBitmap BitmapOfOptionalFlags
{
get
{
return bke;
}
internal set
{
bke = value;
}
}

/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : UE-EUTRA-CapabilityAddXDD-Mode-v1060
/// 
/// </para>
/// </summary>
IeOTDOA_PositioningCapabilities_r10 bkf;

public IeOTDOA_PositioningCapabilities_r10 Optionalotdoa_PositioningCapabilities_r10
{
get
{
return bkf;
}
internal set
{
bkf = value;
}
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1PerSemiConstrainedWholeNumber local_extensionFieldLength0 =  new IeAsn1PerSemiConstrainedWholeNumber();
local_extensionFieldLength0.Decode(frame, cursor, context);
ExtensionFieldLength0 = local_extensionFieldLength0;
cursor.PushBitLimit((8 * ExtensionFieldLength0.value));
try
{
IeAsn1OptionalBitmap local_BitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
local_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
IeOTDOA_PositioningCapabilities_r10 local_otdoa_PositioningCapabilities_r10 =  new IeOTDOA_PositioningCapabilities_r10();
local_otdoa_PositioningCapabilities_r10.Decode(frame, cursor, context);
Optionalotdoa_PositioningCapabilities_r10 = local_otdoa_PositioningCapabilities_r10;
}
}
finally
{
cursor.PopBitLimit();
}
} // End of the Decode method.

} // End of the TagVersionBlock55 class.
} // End of the TagExtension class.
} // End of the DLL Message class.

[SerializableAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeDL_UM_RLC
{
/// <summary>
///  
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : DL-UM-RLC
/// 
/// </para>
/// </summary>
SN_FieldLength bkg;

public SN_FieldLength sn_FieldLength
{
get
{
return bkg;
}
internal set
{
bkg = value;
}
}

/// <summary>
///  
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : DL-UM-RLC
/// 
/// </para>
/// </summary>
T_Reordering bkh;

public T_Reordering t_Reordering
{
get
{
return bkh;
}
internal set
{
bkh = value;
}
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
SN_FieldLength local_sn_FieldLength = (SN_FieldLength)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
sn_FieldLength = local_sn_FieldLength;
T_Reordering local_t_Reordering = (T_Reordering)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
t_Reordering = local_t_Reordering;
} // End of the Decode method.
} // End of the DLL Message class.

[SerializableAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeBandCombinationListEUTRA_r10
{
System.Collections.ObjectModel.ReadOnlyCollection<IeBandInfoEUTRA> m__sequence_1;

byte bki;

public byte _sequence_1_size
{
get
{
return bki;
}
internal set
{
bki = value;
}
}

public System.Collections.ObjectModel.ReadOnlyCollection<IeBandInfoEUTRA> _sequence_1
{
get
{
if((m__sequence_1 == null))
{
m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandInfoEUTRA>(new System.Collections.Generic.List<IeBandInfoEUTRA>());
}
return m__sequence_1;
}
internal set
{
m__sequence_1 = value;
}
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
_sequence_1_size =  (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1);
System.Collections.Generic.List<IeBandInfoEUTRA> local__sequence_1;
int sizeOf__sequence_1 = (_sequence_1_size > 128) ? 128 : _sequence_1_size;
local__sequence_1 = new System.Collections.Generic.List<IeBandInfoEUTRA>(sizeOf__sequence_1);
for(int i = 0;((i < _sequence_1_size)
&& (i < 128));i++)
{
IeBandInfoEUTRA newElement =  new IeBandInfoEUTRA();
newElement.Decode(frame, cursor, context);
local__sequence_1.Add(newElement);
}
_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeBandInfoEUTRA>(local__sequence_1);
} // End of the Decode method.
} // End of the IeBandCombinationListEUTRA_r10 class.

[SerializableAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeRF_Parameters_v1060
{
/// <summary>
/// <para>
/// File              : RRC_Rel12.2.asn1
/// Identifier        : RF-Parameters-v1060
/// </para>
/// </summary>
IeSupportedBandCombinationExt_r10 bkj;

public IeSupportedBandCombinationExt_r10 supportedBandCombinationExt_r10
{
get
{
return bkj;
}
internal set
{
bkj = value;
}
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeSupportedBandCombinationExt_r10 local_supportedBandCombinationExt_r10 =  new IeSupportedBandCombinationExt_r10();
local_supportedBandCombinationExt_r10.Decode(frame, cursor, context);
supportedBandCombinationExt_r10 = local_supportedBandCombinationExt_r10;
} // End of the Decode method.
} // End of the IeRF_Parameters_v1060 class.

[SerializableAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeCellsToAddModListCDMA2000
{
System.Collections.ObjectModel.ReadOnlyCollection<IeCellsToAddModCDMA2000> m__sequence_1;

byte bkk;

public byte _sequence_1_size
{
get
{
return bkk;
}
internal set
{
bkk = value;
}
}

public System.Collections.ObjectModel.ReadOnlyCollection<IeCellsToAddModCDMA2000> _sequence_1
{
get
{
if((m__sequence_1 == null))
{
m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellsToAddModCDMA2000>(new System.Collections.Generic.List<IeCellsToAddModCDMA2000>());
}
return m__sequence_1;
}
internal set
{
m__sequence_1 = value;
}
}

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
_sequence_1_size =  (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
System.Collections.Generic.List<IeCellsToAddModCDMA2000> local__sequence_1;
int sizeOf__sequence_1 = (_sequence_1_size > 32) ? 32 : _sequence_1_size;
local__sequence_1 = new System.Collections.Generic.List<IeCellsToAddModCDMA2000>(sizeOf__sequence_1);
for(int i = 0;((i < _sequence_1_size)
&& (i < 32));i++)
{
IeCellsToAddModCDMA2000 newElement =  new IeCellsToAddModCDMA2000();
newElement.Decode(frame, cursor, context);
local__sequence_1.Add(newElement);
}
_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeCellsToAddModCDMA2000>(local__sequence_1);
} // End of the Decode method.
} // End of the IeCellsToAddModListCDMA2000 class.
}

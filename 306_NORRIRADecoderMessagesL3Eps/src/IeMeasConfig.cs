/*
 * Decodes a measurement configuration structure from a bit stream, in the ASN.1 PER style that the
 * helper type names show. IeMeasConfig.Decode reads an extension marker and an 11-flag presence
 * bitmap. It then decodes each present member in a fixed order, and each child Decode advances the
 * same shared Cursor. The nested types decode a two-way speed-state choice and an extension block
 * whose version block runs under a length-based bit limit. Results land in properties with
 * internal setters, so only code in this assembly fills them. Members that are absent stay null.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;
 
namespace NORRIRA.Decoder.Messages.L3Eps
{
#region Class IeMeasConfig : 
/// <summary>
/// Root of the decode tree: an instance starts empty and is filled by a single Decode call placed
/// at the start of the structure.
/// </summary>
[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMeasConfig 
{
    /// <summary>
    /// Presence flags for the optional root members; position n in this bitmap governs the n-th
    /// optional member, from 0 to 10.
    /// </summary>
    private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
    private IeMeasObjectToRemoveList _measObjectToRemoveList;
    private IeMeasObjectToAddModList _measObjectToAddModList;
    private IeReportConfigToRemoveList _reportConfigToRemoveList;
    private IeReportConfigToAddModList _reportConfigToAddModList;
    private IeMeasIdToRemoveList _measIdToRemoveList;
    private IeMeasIdToAddModList _measIdToAddModList;
    private IeQuantityConfig _quantityConfig;
    private IeMeasGapConfig _measGapConfig;
    private IeRSRP_Range _sMeasure;
    private IePreRegistrationInfoHRPD _preRegistrationInfoHRPD;
    private TagspeedStatePars _speedStatePars;
    private TagExtension _extension;

    /// <summary>
    /// Holds the first value read by Decode; only the value 1 causes the extension block to be
    /// decoded.
    /// </summary>
    private byte _ellipsis;      
    
    public byte ellipsis { get {return _ellipsis; } internal set {_ellipsis = value; } }        
    
    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get {return _bitmapOfOptionalFlags; } internal set {_bitmapOfOptionalFlags = value; } }        
    
    public IeMeasObjectToRemoveList OptionalmeasObjectToRemoveList { get {return _measObjectToRemoveList; } internal set {_measObjectToRemoveList = value; } }        
    
    public IeMeasObjectToAddModList OptionalmeasObjectToAddModList { get {return _measObjectToAddModList; } internal set {_measObjectToAddModList = value; } }        
    
    public IeReportConfigToRemoveList OptionalreportConfigToRemoveList { get {return _reportConfigToRemoveList; } internal set {_reportConfigToRemoveList = value; } }        
    
    public IeReportConfigToAddModList OptionalreportConfigToAddModList { get {return _reportConfigToAddModList; } internal set {_reportConfigToAddModList = value; } }        
    
    public IeMeasIdToRemoveList OptionalmeasIdToRemoveList { get {return _measIdToRemoveList; } internal set {_measIdToRemoveList = value; } }        
    
    public IeMeasIdToAddModList OptionalmeasIdToAddModList { get {return _measIdToAddModList; } internal set {_measIdToAddModList = value; } }        
    
    public IeQuantityConfig OptionalquantityConfig { get {return _quantityConfig; } internal set {_quantityConfig = value; } }        
    
    public IeMeasGapConfig OptionalmeasGapConfig { get {return _measGapConfig; } internal set {_measGapConfig = value; } }        
    
    public IeRSRP_Range Optionals_Measure { get {return _sMeasure; } internal set {_sMeasure = value; } }        
    
    public IePreRegistrationInfoHRPD OptionalpreRegistrationInfoHRPD { get {return _preRegistrationInfoHRPD; } internal set {_preRegistrationInfoHRPD = value; } }        
    
    public TagspeedStatePars OptionalspeedStatePars { get {return _speedStatePars; } internal set {_speedStatePars = value; } }        
    
    public TagExtension OptionalExtension { get {return _extension; } internal set {_extension = value; } }        
    
    /// <summary>
    /// Reads marker, bitmap and members strictly in wire order; because every step consumes from
    /// the shared cursor, reordering or skipping a step shifts all later reads and misdecodes the
    /// rest of the frame.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)        
    {        
        // The marker is read before the bitmap because it precedes it in the stream, even though
        // it is only consulted at the end.
        ellipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));        
        
        IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();        
        // Exactly 11 flags are read, one per optional root member; the extension block is not
        // governed by this bitmap but by the marker above.
        bitmapOfOptionalFlags.Decode(frame, cursor, context, 11);        
        BitmapOfOptionalFlags = bitmapOfOptionalFlags;        
        
        // When a flag is not enabled, nothing is read for that member and its property stays null,
        // so callers must null-check each Optional property.
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))        
        {        
            IeMeasObjectToRemoveList optionalmeasObjectToRemoveList = new IeMeasObjectToRemoveList();        
            optionalmeasObjectToRemoveList.Decode(frame, cursor, context);        
            OptionalmeasObjectToRemoveList = optionalmeasObjectToRemoveList;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))        
        {        
            IeMeasObjectToAddModList optionalmeasObjectToAddModList = new IeMeasObjectToAddModList();        
            optionalmeasObjectToAddModList.Decode(frame, cursor, context);        
            OptionalmeasObjectToAddModList = optionalmeasObjectToAddModList;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))        
        {        
            IeReportConfigToRemoveList optionalreportConfigToRemoveList = new IeReportConfigToRemoveList();        
            optionalreportConfigToRemoveList.Decode(frame, cursor, context);        
            OptionalreportConfigToRemoveList = optionalreportConfigToRemoveList;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))        
        {        
            IeReportConfigToAddModList optionalreportConfigToAddModList = new IeReportConfigToAddModList();        
            optionalreportConfigToAddModList.Decode(frame, cursor, context);        
            OptionalreportConfigToAddModList = optionalreportConfigToAddModList;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))        
        {        
            IeMeasIdToRemoveList optionalmeasIdToRemoveList = new IeMeasIdToRemoveList();        
            optionalmeasIdToRemoveList.Decode(frame, cursor, context);        
            OptionalmeasIdToRemoveList = optionalmeasIdToRemoveList;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))        
        {        
            IeMeasIdToAddModList optionalmeasIdToAddModList = new IeMeasIdToAddModList();        
            optionalmeasIdToAddModList.Decode(frame, cursor, context);        
            OptionalmeasIdToAddModList = optionalmeasIdToAddModList;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))        
        {        
            IeQuantityConfig optionalquantityConfig = new IeQuantityConfig();        
            optionalquantityConfig.Decode(frame, cursor, context);        
            OptionalquantityConfig = optionalquantityConfig;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))        
        {        
            IeMeasGapConfig optionalmeasGapConfig = new IeMeasGapConfig();        
            optionalmeasGapConfig.Decode(frame, cursor, context);        
            OptionalmeasGapConfig = optionalmeasGapConfig;        
        }        
        
        // Flag 8 maps to the RSRP range value exposed as Optionals_Measure; the index order here,
        // not the field order, defines which bit maps to which member.
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))        
        {        
            IeRSRP_Range optionals_Measure = new IeRSRP_Range();        
            optionals_Measure.Decode(frame, cursor, context);        
            Optionals_Measure = optionals_Measure;        
        }        
        
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))        
        {        
            IePreRegistrationInfoHRPD optionalpreRegistrationInfoHRPD = new IePreRegistrationInfoHRPD();        
            optionalpreRegistrationInfoHRPD.Decode(frame, cursor, context);        
            OptionalpreRegistrationInfoHRPD = optionalpreRegistrationInfoHRPD;        
        }        
        
        // Flag 10 is the last root flag; its member is itself a choice decoded by the nested
        // TagspeedStatePars.
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))        
        {        
            TagspeedStatePars optionalspeedStatePars = new TagspeedStatePars();        
            optionalspeedStatePars.Decode(frame, cursor, context);        
            OptionalspeedStatePars = optionalspeedStatePars;        
        }        
        
        // The extension is decoded only after every root member; for any marker value other than 1
        // no further data is read and OptionalExtension stays null.
        if (ellipsis == 1)        
        {        
            TagExtension optionalExtension = new TagExtension();        
            optionalExtension.Decode(frame, cursor, context);        
            OptionalExtension = optionalExtension;        
        }        
    }        
    
#region Class Tag_speedStateParsChoice : 
/// <summary>
/// Decodes a two-way choice: an index selects either the empty release alternative or the setup
/// sequence, and only the selected property is set.
/// </summary>
[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagspeedStatePars 
{
    private Tagrelease _release;
    private Tagsetup _setup;

    /// <summary>
    /// Raw choice index, exposed through the _choice_2 property.
    /// </summary>
    private byte _choice;      
    
    public byte _choice_2 { get {return _choice; } internal set {_choice = value; } }        
    
    public Tagrelease Optionalrelease { get {return _release; } internal set {_release = value; } }        
    
    public Tagsetup Optionalsetup { get {return _setup; } internal set {_setup = value; } }        
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)        
    {        
        // The index is read with width 1; a value that matches neither case below reads nothing
        // further and leaves both alternatives null.
        _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));        
        switch(_choice_2)        
        {        
            case 0:        
            {
                // The release object is created even though it decodes nothing, so a non-null
                // Optionalrelease is what tells a caller this alternative was chosen.
                Tagrelease optionalrelease = new Tagrelease();
                optionalrelease.Decode(frame, cursor, context);
                Optionalrelease = optionalrelease;
                break;        
            }        
            
            case 1:        
            {
                Tagsetup optionalsetup = new Tagsetup();
                optionalsetup.Decode(frame, cursor, context);
                Optionalsetup = optionalsetup;
                break;        
            }        
        }        
    }        
    
#region Class Tag_release : NULL
/// <summary>
/// Empty alternative: its Decode reads nothing and leaves the cursor where it was.
/// </summary>
[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagrelease 
{
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)        
    {        
    }        
}        
#endregion
    
#region Class Tag_setup : SEQUENCE
/// <summary>
/// Decodes two mandatory members in sequence, with no presence bitmap, so both are always present
/// once Decode returns normally.
/// </summary>
[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagsetup 
{
    private IeMobilityStateParameters _mobilityStateParameters;
    private IeSpeedStateScaleFactors _timeToTriggerSF;

    public IeMobilityStateParameters mobilityStateParameters { get {return _mobilityStateParameters; } internal set {_mobilityStateParameters = value; } }        
    
    public IeSpeedStateScaleFactors timeToTrigger_SF { get {return _timeToTriggerSF; } internal set {_timeToTriggerSF = value; } }        
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)        
    {        
        // mobilityStateParameters must be read before timeToTrigger_SF because that is their order
        // in the stream; swapping them would misread both.
        IeMobilityStateParameters mobilityStateParameters = new IeMobilityStateParameters();        
        mobilityStateParameters.Decode(frame, cursor, context);        
        this.mobilityStateParameters = mobilityStateParameters;        
        
        IeSpeedStateScaleFactors timeToTrigger_SF = new IeSpeedStateScaleFactors();        
        timeToTrigger_SF.Decode(frame, cursor, context);        
        this.timeToTrigger_SF = timeToTrigger_SF;        
    }        
}        
#endregion
}        
#endregion
    
#region Class TagExtension : SEQUENCE
/// <summary>
/// Decodes the extension additions: a bitmap length, a bitmap of that size, the one known addition
/// when flagged, and then whatever follows through the unknown-addition decoder.
/// </summary>
[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagExtension 
{
    private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
    private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
    private TagVersionBlock40 _versionBlock40;
    private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;

    public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get {return _bitmapLength; } internal set {_bitmapLength = value; } }        
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get {return _bitmapOfOptionalFlagsExtension; } internal set {_bitmapOfOptionalFlagsExtension = value; } }        
    
    public TagVersionBlock40 OptionalVersionBlock40 { get {return _versionBlock40; } internal set {_versionBlock40 = value; } }        
    
    public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get {return _unknownExtensionAddition; } internal set {_unknownExtensionAddition = value; } }        
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)        
    {        
        // The length is decoded first because it sets how many flags the following bitmap holds.
        IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();        
        bitmapLength.Decode(frame, cursor, context);        
        BitmapLength = bitmapLength;        
        
        IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();        
        // The stored length is one less than the flag count, so Value 0 gives a 1-flag bitmap and
        // Value 2 gives 3 flags.
        bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context,(int) (BitmapLength.Value+1));        
        BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;        
        // Flag 0 is the only position decoded into a named type here; it selects the version
        // block.
        if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))        
        {        
            TagVersionBlock40 optionalVersionBlock40 = new TagVersionBlock40();        
            optionalVersionBlock40.Decode(frame, cursor, context);        
            OptionalVersionBlock40 = optionalVersionBlock40;        
        }        
        
        // Runs whether or not flag 0 was set, and receives the whole extension bitmap and the
        // constant 1.
        IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();        
        unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);        
        UnknownExtensionAddition = unknownExtensionAddition;        
    }        
    
#region Class TagVersion_block40 : ExtensionStructure
/// <summary>
/// Decodes a length-prefixed extension group whose contents are read under a bit limit, so decoding
/// inside it cannot run past the declared length.
/// </summary>
[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagVersionBlock40 
{
    private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength0;
    private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
    private IeMeasObjectToAddModList_v9e0 _measObjectToAddModListV9e0;

    public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get {return _extensionFieldLength0; } internal set {_extensionFieldLength0 = value; } }        
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get {return _bitmapOfOptionalFlags; } internal set {_bitmapOfOptionalFlags = value; } }        
    
    public IeMeasObjectToAddModList_v9e0 OptionalmeasObjectToAddModList_v9e0 { get {return _measObjectToAddModListV9e0; } internal set {_measObjectToAddModListV9e0 = value; } }        
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)        
    {        
        // The group's length comes first and is treated as a byte count, as the multiplication by
        // 8 below shows.
        IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();        
        extensionFieldLength0.Decode(frame, cursor, context);        
        ExtensionFieldLength0 = extensionFieldLength0;        
        
        // Limits the cursor to the group's bits; for example, a length of 3 allows 24 bits for the
        // bitmap and list below.
        cursor.PushBitLimit(8 * ExtensionFieldLength0.value);        
        // The try/finally pops the limit even if a nested Decode throws, so the outer decoding is
        // not left running under this group's bound.
        try        
        {        
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();        
            // This group carries a single presence flag, and flag 0 governs the v9e0 list.
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);        
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;        
            
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))        
            {        
                IeMeasObjectToAddModList_v9e0 optionalmeasObjectToAddModList_v9e0 = new IeMeasObjectToAddModList_v9e0();        
                optionalmeasObjectToAddModList_v9e0.Decode(frame, cursor, context);        
                OptionalmeasObjectToAddModList_v9e0 = optionalmeasObjectToAddModList_v9e0;        
            }        
        }        
        finally        
        {        
            // Restores the enclosing limit; each push must be matched by exactly one pop, or later
            // reads elsewhere in the frame would stay bounded.
            cursor.PopBitLimit();        
        }        
    }        
}        
#endregion
}        
#endregion
}        
#endregion
}

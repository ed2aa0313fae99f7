using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3Eps {
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDRB_ToAddMod {
  private byte _ellipsis;
  public byte ellipsis {
    get {return _ellipsis;}
    internal set {_ellipsis = value;}
  }
  private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
  public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
    get {return _bitmapOfOptionalFlags;}
    internal set {_bitmapOfOptionalFlags = value;}
  }
  private byte? _epsBearerIdentity;
  public byte? Optionaleps_BearerIdentity {
    get {return _epsBearerIdentity;}
    internal set {_epsBearerIdentity = value;}
  }
  private IeDRB_Identity _drbIdentity;
  public IeDRB_Identity drb_Identity {
    get {return _drbIdentity;}
    internal set {_drbIdentity = value;}
  }
  private IePDCP_Config _pdcpConfig;
  public IePDCP_Config Optionalpdcp_Config {
    get {return _pdcpConfig;}
    internal set {_pdcpConfig = value;}
  }
  private IeRLC_Config _rlcConfig;
  public IeRLC_Config Optionalrlc_Config {
    get {return _rlcConfig;}
    internal set {_rlcConfig = value;}
  }
  private byte? _logicalChannelIdentity;
  public byte? OptionallogicalChannelIdentity {
    get {return _logicalChannelIdentity;}
    internal set {_logicalChannelIdentity = value;}
  }
  private IeLogicalChannelConfig _logicalChannelConfig;
  public IeLogicalChannelConfig OptionallogicalChannelConfig {
    get {return _logicalChannelConfig;}
    internal set {_logicalChannelConfig = value;}
  }
  private IeDRB_ToAddMod.TagExtension _extension;
  public IeDRB_ToAddMod.TagExtension OptionalExtension {
    get {return _extension;}
    internal set {_extension = value;}
  }
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
    bitmap.Decode(frame, cursor, context, 5);
    BitmapOfOptionalFlags = bitmap;
    if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)){
      Optionaleps_BearerIdentity = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
    }
    IeDRB_Identity identity = new IeDRB_Identity();
    identity.Decode(frame, cursor, context);
    drb_Identity = identity;
    if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)){
      IePDCP_Config pdcpConfig = new IePDCP_Config();
      pdcpConfig.Decode(frame, cursor, context);
      Optionalpdcp_Config = pdcpConfig;
    }
    if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)){
      IeRLC_Config rlcConfig = new IeRLC_Config();
      rlcConfig.Decode(frame, cursor, context);
      Optionalrlc_Config = rlcConfig;
    }
    if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)){
      OptionallogicalChannelIdentity = new byte?((byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 3));
    }
    if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)){
      IeLogicalChannelConfig logicalChannelConfig = new IeLogicalChannelConfig();
      logicalChannelConfig.Decode(frame, cursor, context);
      OptionallogicalChannelConfig = logicalChannelConfig;
    }
    if(ellipsis == 1){
      IeDRB_ToAddMod.TagExtension extension = new IeDRB_ToAddMod.TagExtension();
      extension.Decode(frame, cursor, context);
      OptionalExtension = extension;
    }
  }
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class TagExtension {
    private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
    public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
      get {return _bitmapLength;}
      internal set {_bitmapLength = value;}
    }
    private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
      get {return _bitmapOfOptionalFlagsExtension;}
      internal set {_bitmapOfOptionalFlagsExtension = value;}
    }
    private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
    public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
      get {return _unknownExtensionAddition;}
      internal set {_unknownExtensionAddition = value;}
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
      IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
      length.Decode(frame, cursor, context);
      BitmapLength = length;
      IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
      bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
      BitmapOfOptionalFlagsExtension = bitmap;
      IeAsn1PerUnknownExtensionAddition addition = new IeAsn1PerUnknownExtensionAddition();
      addition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
      UnknownExtensionAddition = addition;
    }
  }
}
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBandClassPriorityHRPD {
  private byte _extensionBit0;
  public byte extensionBit0 {
    get {return _extensionBit0;}
    internal set {_extensionBit0 = value;}
  }
  private BandclassCDMA2000? _bandClass;
  public BandclassCDMA2000? OptionalbandClass {
    get {return _bandClass;}
    internal set {_bandClass = value;}
  }
  private IeAsn1PerSemiConstrainedWholeNumber _bandClassExtension;
  public IeAsn1PerSemiConstrainedWholeNumber OptionalbandClassExtension {
    get {return _bandClassExtension;}
    internal set {_bandClassExtension = value;}
  }
  private IeCellReselectionPriority _cellReselectionPriority;
  public IeCellReselectionPriority cellReselectionPriority {
    get {return _cellReselectionPriority;}
    internal set {_cellReselectionPriority = value;}
  }
  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
    extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    if(extensionBit0 == 0){
      int bandClass = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
      OptionalbandClass = new BandclassCDMA2000?((BandclassCDMA2000)bandClass);
    }
    else {
      IeAsn1PerSemiConstrainedWholeNumber bandClassExtension = new IeAsn1PerSemiConstrainedWholeNumber();
      bandClassExtension.Decode(frame, cursor, context);
      OptionalbandClassExtension = bandClassExtension;
    }
    IeCellReselectionPriority priority = new IeCellReselectionPriority();
    priority.Decode(frame, cursor, context);
    cellReselectionPriority = priority;
  }
}
}

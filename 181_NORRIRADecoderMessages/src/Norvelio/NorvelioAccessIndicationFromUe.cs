using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Norvelio
{
  /// <summary>
  /// This is a generated message type.  This file is likely to be overwritten,
  /// please do not make any changes here.  Information about the message can be
  /// found in the datatypecatalog.xml file.  
  /// </summary>
  [DisplayName("Access Indication (from UE)")]
  [MessageAttribute((MessageIdentity)24066)]
  [Serializable]
  [ParentMessage(12028, typeof (NorvelioReport))]
  [MessagePath("Debug;Norvelio")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class NorvelioAccessIndicationFromUe : NorvelioReport
  {
    /// <summary>
    /// Internal constructor that takes information from datatypecatalog.xml
    /// documentation.  
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
      Justification = "Dispose of localVariables outside of using block")]
    protected NorvelioAccessIndicationFromUe(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    /// <summary>
    /// Always true: this message is internal.
    /// </summary>
    public override bool Internal
    {
      get { return true; }
    }

    #region Nested classes - Description of Information Elements

    #endregion

    #region Basic Message Contents (excluding appended IEs)

    /// <summary>
    /// Backing field for the 'deviceType' information element.
    /// </summary>
    private byte mDeviceType;

    /// <summary>
    ///Gets the value of the 'deviceType' information element.
    ///</summary>
    public byte DeviceType
    {
      get { return mDeviceType; }
      internal set { mDeviceType = value; }
    }

    /// <summary>
    /// Backing field for the 'errorCause' information element.
    /// </summary>
    private byte mErrorCause;

    /// <summary>
    ///Gets the value of the 'errorCause' information element.
    ///</summary>
    public byte ErrorCause
    {
      get { return mErrorCause; }
      internal set { mErrorCause = value; }
    }
    #endregion // Basic Message Contents

    #region Static Message Identification Methods

    /// <summary>
    /// This is an internal method used by the decoder to create this 
    /// message.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "2#",
      Justification = "Required due to code generation.")]
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
      MessageId = "NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager,NORRIRA.DataModel.Frame,System.Type,System.UInt16)",
      Justification = "Disposed of by caller")]
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (NorvelioAccessIndicationFromUe));
    }

    /// <summary>
    /// This is an internal method used by the decoder to create this 
    /// message.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NorvelioAccessIndicationFromUe(identity, data);
    }

    #endregion
    #region Decoding and encoding methods

    /// <summary>
    /// This is an internal method used by the decoder to decode this 
    /// message.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      byte localValue1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.DeviceType = localValue1;
      byte localValue2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.ErrorCause = localValue2;
    }

    #endregion // Decoding and encoding methods
  } // NorvelioAccessIndicationFromUe
}

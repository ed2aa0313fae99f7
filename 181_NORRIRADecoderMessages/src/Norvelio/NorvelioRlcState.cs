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
  [DisplayName("RLC State")]
  [MessageAttribute((MessageIdentity)24129)]
  [Serializable]
  [ParentMessage(33, typeof (NorvelioOtherRadioParametersIndicationFromUe))]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class NorvelioRlcState : NorvelioOtherRadioParametersIndicationFromUe
  {
    /// <summary>
    /// Internal constructor that takes information from datatypecatalog.xml
    /// documentation.  
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
      Justification = "Dispose of localVariables outside of using block")]
    protected NorvelioRlcState(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    #region Nested classes - Description of Information Elements

    #endregion

    #region Basic Message Contents (excluding appended IEs)

    /// <summary>
    /// Backing field for the 'parameters' information element.
    /// </summary>
    private IeOtherRadioParameters mParameters;

    /// <summary>
    ///Gets the value of the 'parameters' information element.
    ///</summary>
    public IeOtherRadioParameters parameters
    {
      get { return mParameters; }
      internal set { mParameters = value; }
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (NorvelioRlcState));
    }

    /// <summary>
    /// This is an internal method used by the decoder to create this 
    /// message.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NorvelioRlcState(identity, data);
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
      IeOtherRadioParameters localValue = new IeOtherRadioParameters();
      localValue.Decode(frame, cursor, context, ParameterLength);
      this.parameters = localValue;
    }

    #endregion // Decoding and encoding methods
  } // NorvelioRlcState

}

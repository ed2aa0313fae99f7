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
  [DisplayName("Lock Cell Indication")]
  [MessageAttribute((MessageIdentity)24077)]
  [Serializable]
  [ParentMessage(12150, typeof (NorvelioReport))]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class NorvelioLockCellIndicationFromUe : NorvelioReport
  {
    /// <summary>
    /// Internal constructor that takes information from datatypecatalog.xml
    /// documentation.  
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
      Justification = "Dispose of localVariables outside of using block")]
    protected NorvelioLockCellIndicationFromUe(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    #region Nested classes - Description of Information Elements

    /// <summary>
    /// This class wraps an information element which is defined as:
    /// <para>Tag type</para>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagLockTd
    {
      #region Information Element contents is accessed via properties (not documented here)

      /// <summary>
      /// Backing field for the 'Uarfcn' information element.
      /// </summary>
      private IeUarfcn mUarfcn;

      /// <summary>
      /// No detailed IE documentation available
      ///</summary>
      public IeUarfcn Uarfcn
      {
        get { return mUarfcn; }
        internal set { mUarfcn = value; }
      }

      /// <summary>
      /// Backing field for the 'CellParameterId' information element.
      /// </summary>
      private byte mCellParameterId;

      /// <summary>
      /// No detailed IE documentation available
      ///</summary>
      public byte CellParameterId
      {
        get { return mCellParameterId; }
        internal set { mCellParameterId = value; }
      }

      #endregion // Field Information

      #region Decoding methods

      /// <summary>
      /// This is an internal method used by the decoder to decode this 
      /// information element.
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeUarfcn localValue2 = new IeUarfcn();
        localValue2.Decode(frame, cursor, context);
        this.Uarfcn = localValue2;
        byte localValue3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.CellParameterId = localValue3;
      }

      #endregion // Decoding methods

    } // End class TagLockTd

    /// <summary>
    /// This class wraps an information element which is defined as:
    /// <para>Tag type</para>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagLockGsm
    {
      #region Information Element contents is accessed via properties (not documented here)

      /// <summary>
      /// Backing field for the 'Arfcn' information element.
      /// </summary>
      private ushort mArfcn;

      /// <summary>
      /// No detailed IE documentation available
      ///</summary>
      public ushort Arfcn
      {
        get { return mArfcn; }
        internal set { mArfcn = value; }
      }

      /// <summary>
      /// Backing field for the 'Bsic' information element.
      /// </summary>
      private byte mBsic;

      /// <summary>
      /// No detailed IE documentation available
      ///</summary>
      public byte Bsic
      {
        get { return mBsic; }
        internal set { mBsic = value; }
      }

      #endregion // Field Information

      #region Decoding methods

      /// <summary>
      /// This is an internal method used by the decoder to decode this 
      /// information element.
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        ushort localValue0 = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        this.Arfcn = localValue0;
        byte localValue1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.Bsic = localValue1;
      }

      #endregion // Decoding methods

    } // End class TagLockGsm

    #endregion // Nested class

    #region Basic Message Contents (excluding appended IEs)

    /// <summary>
    /// Backing field for the 'lockStatus' information element.
    /// </summary>
    private byte mLockStatus;

    /// <summary>
    ///Gets the value of the 'lockStatus' information element.
    ///</summary>
    public byte LockStatus
    {
      get { return mLockStatus; }
      internal set { mLockStatus = value; }
    }

    /// <summary>
    /// Backing field for the 'optionalLockTd' information element.
    /// </summary>
    private NorvelioLockCellIndicationFromUe.TagLockTd mOptionalLockTd;

    /// <summary>
    ///Gets the value of the 'optionalLockTd' information element.
    ///</summary>
    public NorvelioLockCellIndicationFromUe.TagLockTd OptionalLockTd
    {
      get { return mOptionalLockTd; }
      internal set { mOptionalLockTd = value; }
    }

    /// <summary>
    /// Backing field for the 'optionalLockGsm' information element.
    /// </summary>
    private NorvelioLockCellIndicationFromUe.TagLockGsm mOptionalLockGsm;

    /// <summary>
    ///Gets the value of the 'optionalLockGsm' information element.
    ///</summary>
    public NorvelioLockCellIndicationFromUe.TagLockGsm OptionalLockGsm
    {
      get { return mOptionalLockGsm; }
      internal set { mOptionalLockGsm = value; }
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
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (NorvelioLockCellIndicationFromUe));
    }

    /// <summary>
    /// This is an internal method used by the decoder to create this 
    /// message.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NorvelioLockCellIndicationFromUe(identity, data);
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
      byte localValue0 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.LockStatus = localValue0;
      if(this.LockStatus == 1) {
        NorvelioLockCellIndicationFromUe.TagLockTd localValue1 = new NorvelioLockCellIndicationFromUe.TagLockTd();
        localValue1.Decode(frame, cursor, context);
        this.OptionalLockTd = localValue1;
      }
      if(this.LockStatus == 2) {
        NorvelioLockCellIndicationFromUe.TagLockGsm localValue2 = new NorvelioLockCellIndicationFromUe.TagLockGsm();
        localValue2.Decode(frame, cursor, context);
        this.OptionalLockGsm = localValue2;
      }
    }

    #endregion // Decoding and encoding methods
  } // NorvelioLockCellIndicationFromUe
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using DecoderContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.Nokia {
  /// <summary>
  /// UL power control
  /// </summary>
  [Serializable]
  [MessageAttribute(MessageIdentity.NOKIA_WCDMA_UL_POWER_CONTROL)]
  [ParentMessageAttribute(new byte[] { 3, 2, 0 }, typeof(NokiaV3Message))]
  [DisplayName("WCDMA UL Power Control")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class NokiaWcdmaUlPowerControl : NokiaV3Message {
    #region Constructor & support functions
    protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaUlPowerControl));
    }

    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
      return new NokiaWcdmaUlPowerControl(identity, data);
    }

    protected NokiaWcdmaUlPowerControl(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data) {
    }
    #endregion

    /// <summary>
    /// Decodes power control algorithm
    /// </summary>
    public byte powerControlAlgorithm { get; internal set; }

    /// <summary>
    /// Decodes TPC step size bit
    /// </summary>
    public byte tpcStepSizeBit { get; internal set; }

    /// <summary>
    /// Decodes maximum power limit bit
    /// </summary>
    public byte maxPowerLimitBit { get; internal set; }

    /// <summary>
    /// Decodes minimum power limit bit
    /// </summary>
    public byte minPowerLimitBit { get; internal set; }

    /// <summary>
    /// Decodes UL switched off bit
    /// </summary>
    public byte ulSwitchedOffBit { get; internal set; }

    /// <summary>
    /// Decodes CFN
    /// </summary>
    public byte cfn { get; internal set; }

    /// <summary>
    /// Decodes filtered power
    /// </summary>
    public Ieq8EncodingS16bit filteredPower { get; internal set; }

    /// <summary>
    /// Decodes maximum power
    /// </summary>
    public Ieq8EncodingS16bit maxPower { get; internal set; }

    /// <summary>
    /// Decodes power up command counter
    /// </summary>
    public byte powerUpCommandCounter { get; internal set; }

    /// <summary>
    /// Decodes power down command counter
    /// </summary>
    public byte powerDownCommandCounter { get; internal set; }

    protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      cursor.Move(2);
      powerControlAlgorithm = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      tpcStepSizeBit = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cursor.Move(1);
      maxPowerLimitBit = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      minPowerLimitBit = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      ulSwitchedOffBit = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      cfn = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      Ieq8EncodingS16bit fieldFilteredPower = new Ieq8EncodingS16bit();
      fieldFilteredPower.Decode(frame, cursor, context);
      filteredPower = fieldFilteredPower;
      Ieq8EncodingS16bit fieldMaxPower = new Ieq8EncodingS16bit();
      fieldMaxPower.Decode(frame, cursor, context);
      maxPower = fieldMaxPower;
      powerUpCommandCounter = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      powerDownCommandCounter = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
  }
}

/*
 * Decodes an uplink signal strength and power control report that follows the general-format base
 * message. DecodeMessage reads a CFN byte, a power control algorithm byte and a signed 16-bit UE
 * transmit power. Then, under a 640-bit cursor limit, it reads a list of 2-bit power control
 * commands whose length depends on the algorithm: 300 for algorithm 1, 60 for algorithm 2, none
 * otherwise. A stop sync pattern is decoded last, after the limit is removed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using System.Xml.Serialization;

using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
  /// <summary>
  /// Binds this type to its message identity and to PritatroGeneralFormatMessage, which is also its
  /// base class, as parent message.
  /// </summary>
  [MessageAttribute((MessageIdentity)0x5008)]
  [ParentMessageAttribute(new ushort[] { 3, 8 }, typeof(PritatroGeneralFormatMessage))]
  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Uplink Signal Strength and Power Control Report")]
  public class PritatroUplinkSignalStrengthAndPowerControlReport : PritatroGeneralFormatMessage
  {
    private byte CFN_private;
    private byte PowerControlAlgorithm_private;
    private short UeTxPower_private;
    // Null unless PowerControlAlgorithm was 1; there is no empty-list fallback, so callers must
    // check for null.
    private ReadOnlyCollection<byte> OptionalPowerControlCommandsAlg1_private;
    // Null unless PowerControlAlgorithm was 2; callers must check for null.
    private ReadOnlyCollection<byte> OptionalPowerControlCommandsAlg2_private;
    // Backs the stopSyncPattern property despite its name.
    private global::NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern Description_private;

    /// <summary> 
    /// Static identify method used by the decoder framework. 
    /// </summary> 
    protected static global::NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      // Examines no bits; any frame routed to this method becomes this message type.
      return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkSignalStrengthAndPowerControlReport));
    }

    /// <summary>
    /// Creation method that is used by the framework.
    /// </summary>
    protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
      return new global::NORRIRA.Decoder.Messages.Pritatro.PritatroUplinkSignalStrengthAndPowerControlReport(identity, data);
    }

    /// <summary>  
    /// This class contains general information about a Pritatro Uplink Signal Strength And Power Control Report 
    /// </summary>
    protected PritatroUplinkSignalStrengthAndPowerControlReport(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }

    public byte CFN
    {
      get
      {
        return this.CFN_private;
      }
      internal set
      {
        this.CFN_private = value;
      }
    }

    public byte PowerControlAlgorithm
    {
      get
      {
        return this.PowerControlAlgorithm_private;
      }
      internal set
      {
        this.PowerControlAlgorithm_private = value;
      }
    }

    public short UeTxPower
    {
      get
      {
        return this.UeTxPower_private;
      }
      internal set
      {
        this.UeTxPower_private = value;
      }
    }

    public ReadOnlyCollection<byte> OptionalPowerControlCommandsAlg1
    {
      get
      {
        return this.OptionalPowerControlCommandsAlg1_private;
      }
      internal set
      {
        this.OptionalPowerControlCommandsAlg1_private = value;
      }
    }

    public ReadOnlyCollection<byte> OptionalPowerControlCommandsAlg2
    {
      get
      {
        return this.OptionalPowerControlCommandsAlg2_private;
      }
      internal set
      {
        this.OptionalPowerControlCommandsAlg2_private = value;
      }
    }

    public global::NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern
    {
      get
      {
        return this.Description_private;
      }
      internal set
      {
        this.Description_private = value;
      }
    }

    /// <summary> 
    /// Internal method to decode the contents of the message. 
    /// </summary>
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      // Calls the base decoder first; the fields below are read from wherever it leaves the
      // cursor, so this order must be kept.
      base.DecodeMessage(frame, cursor, context);
      this.CFN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.PowerControlAlgorithm = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      // Values 0 and 3 pass this check yet read no command list; values above 3 warn over the 8
      // bits just read and also read none.
      if(PowerControlAlgorithm > 3)
      {
        context.AddRangeFaultWarning("Illegal Value for PowerControlAlgorithm.", this.PowerControlAlgorithm, "Decoder.InvalidValue", cursor.BitPosition - 8, cursor.BitPosition - 1);
      }
      // Read as a signed big-endian 16-bit value, so raw bits 0xFFFF yield -1.
      this.UeTxPower = NORRIRA.DataModel.DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
      // The 640-bit limit covers the command lists: algorithm 1 uses 300 × 2 = 600 bits and
      // algorithm 2 uses 60 × 2 = 120; it is popped in finally, so the stop sync pattern is read
      // without it.
      cursor.PushBitLimit(640);
      try
      {
        if(PowerControlAlgorithm == 1)
        {
          List<byte> TimesSeriesRunningOptionalPowerControlCommandsAlg1 = new List<byte>(300);
          for(int i = 0; i < 300; i++)
          {
            // Each command is 2 bits wide, so its byte holds 0 to 3.
            TimesSeriesRunningOptionalPowerControlCommandsAlg1.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
          }
          this.OptionalPowerControlCommandsAlg1 = new ReadOnlyCollection<byte>(TimesSeriesRunningOptionalPowerControlCommandsAlg1);
        }
        else if (PowerControlAlgorithm == 2)
        {
          List<byte> TimesSeriesRunningOptionalPowerControlCommandsAlg2 = new List<byte>(60);
          for(int i = 0; i < 60; i++)
          {
            TimesSeriesRunningOptionalPowerControlCommandsAlg2.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
          }
          this.OptionalPowerControlCommandsAlg2 = new ReadOnlyCollection<byte>(TimesSeriesRunningOptionalPowerControlCommandsAlg2);
        }
      }
      finally
      {
        cursor.PopBitLimit();
      }
      // Decoded only after the command list, so its start moves by 0, 120 or 600 bits depending on
      // the algorithm.
      global::NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern stopSyncPattern_temp = new NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern();
      stopSyncPattern_temp.Decode(frame, cursor, context);
      this.stopSyncPattern = stopSyncPattern_temp;
    }
  }
}

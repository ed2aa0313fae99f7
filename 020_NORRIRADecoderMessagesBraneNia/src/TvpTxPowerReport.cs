using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  [ParentMessage(451, typeof(TvpMessage))]
  [Message(MessageIdentity.TvpTxPowerReport)]
  [global::System.Serializable]
  [DisplayName("Tx Power Report")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class TvpTxPowerReport : TvpMessage
  {
    private byte txPowerReport_Iei_Ie;
    private byte txPowerReport_IeiLength_Ie;
    private sbyte txPowerReport_TxPower_Ie;

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTxPowerReport));
    }

    protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
      return new TvpTxPowerReport(identity, data);

    }

    protected TvpTxPowerReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
      : base(identity, data)
    {
    }

    public byte Iei
    {
      get { return txPowerReport_Iei_Ie; }
      internal set { txPowerReport_Iei_Ie = value; }
    }

    public byte IeiLength
    {
      get { return txPowerReport_IeiLength_Ie; }
      internal set { txPowerReport_IeiLength_Ie = value; }
    }

    public sbyte TxPower
    {
      get { return txPowerReport_TxPower_Ie; }
      internal set { txPowerReport_TxPower_Ie = value; }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (Iei < 0x1 || Iei > 0x1)
      {context.AddRangeFaultWarning("Tx Power Report IEI: ", Iei, " should be ", cursor.BitPosition - 8, cursor.BitPosition - 1);}
      this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.TxPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
    }
  }
}

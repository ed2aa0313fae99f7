using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [DisplayName("RACH Parameters")]
  [Serializable()]
  [ParentMessageAttribute(16736, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage))]
  [MessageAttribute(MessageIdentity.RACH_Parameters)]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public partial class QualcommNewRach : QualcommWcdmaLogrecordMessage
  {
      // Written: the constructor that CreateMessage calls; it stood nowhere.
      protected QualcommNewRach(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
      {
      }

    private byte msgLength;
    private byte numPreamble;
    private byte aichStat;
    private byte signPreamble;
    private byte accesSlotNo;
    private uint sfn;
    private byte aichTiming;
    private sbyte rfTxPower;
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNewRach));
    }
    
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NORRIRA.Decoder.Messages.Qualcomm.QualcommNewRach(identity, data);
    }
    
    public byte MsgLength
    {
      get
      {
        return msgLength;
      }
      
      internal set
      {
        msgLength = value;
      }
      
    }
    
    public byte NumPreamble
    {
      get
      {
        return numPreamble;
      }
      
      internal set
      {
        numPreamble = value;
      }
      
    }
    
    public byte AichStat
    {
      get
      {
        return aichStat;
      }
      
      internal set
      {
        aichStat = value;
      }
      
    }
    
    public byte SignPreamble
    {
      get
      {
        return signPreamble;
      }
      
      internal set
      {
        signPreamble = value;
      }
      
    }
    
    public byte AccesSlotNo
    {
      get
      {
        return accesSlotNo;
      }
      
      internal set
      {
        accesSlotNo = value;
      }
      
    }
    
    public uint Sfn
    {
      get
      {
        return sfn;
      }
      
      internal set
      {
        sfn = value;
      }
      
    }
    
    public byte AichTiming
    {
      get
      {
        return aichTiming;
      }
      
      internal set
      {
        aichTiming = value;
      }
      
    }
    
    public sbyte RfTxPower
    {
      get
      {
        return rfTxPower;
      }
      
      internal set
      {
        rfTxPower = value;
      }
      
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.MsgLength = frame.Data.ToByteBigEndian(cursor);
      this.NumPreamble = frame.Data.ToByteBigEndian(cursor);
      if (this.NumPreamble > 64)
      {
        context.AddRangeFaultWarning("NumPreamble", (object)this.NumPreamble, "26-Mar-2015 10:05:56", cursor.BitPosition - 8, cursor.BitPosition - 1);
      }
      
      this.AichStat = frame.Data.ToByteBigEndian(cursor);
      this.SignPreamble = frame.Data.ToByteBigEndian(cursor);
      if (this.SignPreamble > 15)
      {
        context.AddRangeFaultWarning("SignPreamble", (object)this.SignPreamble, "11-Dec-2015 10:35:36", cursor.BitPosition - 8, cursor.BitPosition - 1);
      }
      
      this.AccesSlotNo = frame.Data.ToByteBigEndian(cursor);
      if (this.AccesSlotNo > 15)
      {
        context.AddRangeFaultWarning("AccesSlotNo", (object)this.AccesSlotNo, "11-Dec-2015 10:35:36", cursor.BitPosition - 8, cursor.BitPosition - 1);
      }
      
      cursor.Move(16);
      this.Sfn = frame.Data.ToUInt32LittleEndian(cursor);
      if (this.Sfn > 4095U)
      {
        context.AddRangeFaultWarning("Sfn", (object)this.Sfn, "23-Jul-2015 17:20:52", cursor.BitPosition - 32, cursor.BitPosition - 1);
      }
      
      this.AichTiming = frame.Data.ToByteBigEndian(cursor);
      cursor.Move(32);
      this.RfTxPower = frame.Data.ToSByteBigEndian(cursor);
    }
  }
}

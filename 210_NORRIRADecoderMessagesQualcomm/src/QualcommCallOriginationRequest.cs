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
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [DisplayName("Call Origination Request (UMTS)")]
  [MessagePath("Mode Reports;Qualcomm;WCDMA")]
  [Serializable()]
  [ParentMessageAttribute(new ushort[] { 4, 12 }, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemRequestMessage))]
  [MessageAttribute(MessageIdentity.Call_Origination_Request_UMTS)]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public partial class QualcommCallOriginationRequest : QualcommDiagnosticsSubsystemRequestMessage
  {
      // Written: the constructor that CreateMessage calls; it stood nowhere.
      protected QualcommCallOriginationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
      {
      }

    private byte numDigits;
    private IeAsciiString_8bit digits;
    private byte amrRate;
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCallOriginationRequest));
    }
    
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new NORRIRA.Decoder.Messages.Qualcomm.QualcommCallOriginationRequest(identity, data);
    }
    
    public byte NumDigits
    {
      get
      {
        return numDigits;
      }
      
      internal set
      {
        numDigits = value;
      }
      
    }
    
    public IeAsciiString_8bit Digits
    {
      get
      {
        return digits;
      }
      
      internal set
      {
        digits = value;
      }
      
    }
    
    public byte AmrRate
    {
      get
      {
        return amrRate;
      }
      
      internal set
      {
        amrRate = value;
      }
      
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.NumDigits = frame.Data.ToByteBigEndian(cursor);
      cursor.PushBitLimit(256);
      
      try
      {
        IeAsciiString_8bit asciiDigits = new IeAsciiString_8bit();
        asciiDigits.Decode(frame, cursor, context, (ushort)this.NumDigits);
        this.Digits = asciiDigits;
      }
      
      finally
      {
        cursor.PopBitLimit();
      }
      
      this.AmrRate = frame.Data.ToByteBigEndian(cursor);
    }
  }
}

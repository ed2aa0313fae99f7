 using System;
 using NORRIRA.DataModel;
 using NORRIRA.Decoder.Framework;
 
 namespace NORRIRA.Decoder.Messages.Qualcomm
 {
     [Serializable()] 
     [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
     public class IeQualcommHsdpaUlHsDpcchItemMultiCarrier
     {
         private byte mnn; 
         private byte mno; 
         private byte mnp; 
         private byte mnq; 
         private byte mnr; 
         private System.Nullable<byte> mns; 
         private System.Nullable<byte> mnt; 
         private System.Nullable<byte> mnu; 
         private System.Nullable<byte> mnv; 
         private NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier mnw; 
         private byte mnx; 
         private byte mny; 
         private byte mnz; 
         private NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier moa; 
         private System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier> mob; 
         private System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier> moc; 
         private System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier> mod; 
     
         public byte hsCqiReportIndex 
         {
             get
             {
                 return mnn; 
             }
             internal set
             {
                 mnn = value; 
             }
         }
     
         public byte CqiValidCarrier1 
         {
             get
             {
                 return mno; 
             }
             internal set
             {
                 mno = value; 
             }
         }
     
         public byte CqiValidCarrier2 
         {
             get
             {
                 return mnp; 
             }
             internal set
             {
                 mnp = value; 
             }
         }
     
         public byte CqiValidCarrier3 
         {
             get
             {
                 return mnq; 
             }
             internal set
             {
                 mnq = value; 
             }
         }
     
         public byte CqiValidCarrier4 
         {
             get
             {
                 return mnr; 
             }
             internal set
             {
                 mnr = value; 
             }
         }
     
         public System.Nullable<byte> OptionalCqiCarrier1 
         {
             get
             {
                 return mns; 
             }
             internal set
             {
                 mns = value; 
             }
         }
     
         public System.Nullable<byte> OptionalCqiCarrier2 
         {
             get
             {
                 return mnt; 
             }
             internal set
             {
                 mnt = value; 
             }
         }
     
         public System.Nullable<byte> OptionalCqiCarrier3 
         {
             get
             {
                 return mnu; 
             }
             internal set
             {
                 mnu = value; 
             }
         }
     
         public System.Nullable<byte> OptionalCqiCarrier4 
         {
             get
             {
                 return mnv; 
             }
             internal set
             {
                 mnv = value; 
             }
         }
     
         public NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier CqiType 
         {
             get
             {
                 return mnw; 
             }
             internal set
             {
                 mnw = value; 
             }
         }
     
         public byte Carrier2Active 
         {
             get
             {
                 return mnx; 
             }
             internal set
             {
                 mnx = value; 
             }
         }
     
         public byte Carrier3Active 
         {
             get
             {
                 return mny; 
             }
             internal set
             {
                 mny = value; 
             }
         }
     
         public byte Carrier4Active 
         {
             get
             {
                 return mnz; 
             }
             internal set
             {
                 mnz = value; 
             }
         }
     
         public NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier AckNackStatusCarrier1 
         {
             get
             {
                 return moa; 
             }
             internal set
             {
                 moa = value; 
             }
         }
     
         public System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier> OptionalAckNackStatusCarrier2 
         {
             get
             {
                 return mob; 
             }
             internal set
             {
                 mob = value; 
             }
         }
     
         public System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier> OptionalAckNackStatusCarrier3 
         {
             get
             {
                 return moc; 
             }
             internal set
             {
                 moc = value; 
             }
         }
     
         public System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier> OptionalAckNackStatusCarrier4 
         {
             get
             {
                 return mod; 
             }
             internal set
             {
                 mod = value; 
             }
         }
     
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             cursor.PushBitLimit(112);
             try
             {
                 uint first = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32); 
                 byte[] firstSwap = new byte[4]; 
                 var firstCursor = new ReverseCursor(32, true); 
                 firstSwap[0] = (byte)((((byte)((first >> 24) & 255))));
                 firstSwap[1] = (byte)((((byte)((first >> 16) & 255))));
                 firstSwap[2] = (byte)((((byte)((first >> 8) & 255))));
                 firstSwap[3] = (byte)((((byte)(first & 255))));
                 this.hsCqiReportIndex = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 this.CqiValidCarrier1 = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 this.CqiValidCarrier2 = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 this.CqiValidCarrier3 = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 this.CqiValidCarrier4 = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 if( ((byte)(this.CqiValidCarrier1) == 1) ) 
                 {
                     this.OptionalCqiCarrier1 = new System.Nullable<byte>((byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 5));
                 } 
                 else 
                 {
                     firstCursor.Move(5);
                 }
                 if( ((byte)(this.CqiValidCarrier2) == 1) ) 
                 {
                     this.OptionalCqiCarrier2 = new System.Nullable<byte>((byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 5));
                 } 
                 else 
                 {
                     firstCursor.Move(5);
                 }
                 if( ((byte)(this.CqiValidCarrier3) == 1) ) 
                 {
                     this.OptionalCqiCarrier3 = new System.Nullable<byte>((byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 5));
                 } 
                 else 
                 {
                     firstCursor.Move(5);
                 }
                 if( ((byte)(this.CqiValidCarrier4) == 1) ) 
                 {
                     this.OptionalCqiCarrier4 = new System.Nullable<byte>((byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 5));
                 } 
                 else 
                 {
                     firstCursor.Move(5);
                 }
                 int cqiType = (int)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 2); 
                 this.CqiType = (NORRIRA.Decoder.Messages.Qualcomm.CqiTypeMultiCarrier)(cqiType);
                 this.Carrier2Active = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 this.Carrier3Active = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 this.Carrier4Active = (byte)DataBitConverter.ToUInt32BigEndian(firstSwap, firstCursor, 1);
                 firstCursor.Move(2);
                 uint second = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16); 
                 byte[] secondSwap = new byte[2]; 
                 var secondCursor = new ReverseCursor(16, true); 
                 secondSwap[0] = (byte)((((byte)((second >> 8) & 255))));
                 secondSwap[1] = (byte)((((byte)(second & 255))));
                 int ackNack = (int)DataBitConverter.ToUInt32BigEndian(secondSwap, secondCursor, 3); 
                 this.AckNackStatusCarrier1 = (NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(ackNack);
                 if( ((byte)(this.Carrier2Active) == 1) ) 
                 {
                     int tempAckNackStatus = (int)DataBitConverter.ToUInt32BigEndian(secondSwap, secondCursor, 3); 
                     this.OptionalAckNackStatusCarrier2 = new System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier>((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(tempAckNackStatus));
                 } 
                 else 
                 {
                     secondCursor.Move(3);
                 }
                 if( ((byte)(this.Carrier3Active) == 1) ) 
                 {
                     int tempAckNackStatus = (int)DataBitConverter.ToUInt32BigEndian(secondSwap, secondCursor, 3); 
                     this.OptionalAckNackStatusCarrier3 = new System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier>((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(tempAckNackStatus));
                 } 
                 else 
                 {
                     secondCursor.Move(3);
                 }
                 if( ((byte)(this.Carrier4Active) == 1) ) 
                 {
                     int tempAckNackStatus = (int)DataBitConverter.ToUInt32BigEndian(secondSwap, secondCursor, 3); 
                     this.OptionalAckNackStatusCarrier4 = new System.Nullable<NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier>((NORRIRA.Decoder.Messages.Qualcomm.AckNackStatusMultiCarrier)(tempAckNackStatus));
                 } 
                 else 
                 {
                     secondCursor.Move(3);
                 }
                 secondCursor.Move(4);
             } 
             finally
             {
                 cursor.PopBitLimit();
             }
         }
     }
 }

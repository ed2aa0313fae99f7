 using System;
 using NORRIRA.DataModel;
 using NORRIRA.Decoder.Framework;
 
 namespace NORRIRA.Decoder.Messages.Qualcomm
 {
     [Serializable()] 
     [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
     public class IeQualcommCellReselectionGsmElement
     {
         private ushort moe; 
         private byte mof; 
         private byte mog; 
         private sbyte moh; 
         private short moi; 
     
         public ushort ARFCN 
         {
             get
             {
                 return moe; 
             }
             internal set
             {
                 moe = value; 
             }
         }
     
         public byte BCC 
         {
             get
             {
                 return mof; 
             }
             internal set
             {
                 mof = value; 
             }
         }
     
         public byte NCC 
         {
             get
             {
                 return mog; 
             }
             internal set
             {
                 mog = value; 
             }
         }
     
         public sbyte RSSI 
         {
             get
             {
                 return moh; 
             }
             internal set
             {
                 moh = value; 
             }
         }
     
         public short RANK 
         {
             get
             {
                 return moi; 
             }
             internal set
             {
                 moi = value; 
             }
         }
     
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             this.ARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
             this.BCC = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
             this.NCC = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
             this.RSSI = DataBitConverter.ToSByteBigEndian(frame.Data, cursor); 
             this.RANK = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor); 
         }
     }
 }

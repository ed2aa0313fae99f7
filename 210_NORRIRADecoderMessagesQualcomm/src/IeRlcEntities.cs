 using System;
 using System.Collections.Generic;
 using System.Collections.ObjectModel;
 using System.Text;
 using NORRIRA.DataModel;
 using NORRIRA.Decoder.Framework;
 
 namespace NORRIRA.Decoder.Messages.Qualcomm
 {
     [Serializable()] 
     [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
     public class IeRlcEntities
     {
         private byte mnk; 
         private byte mnl; 
         private byte mnm; 
         private System.Collections.ObjectModel.ReadOnlyCollection<IeLogicalChannelPdu> m_pdus; 
     
         public byte RLC_ID 
         {
             get
             {
                 return mnk; 
             }
             internal set
             {
                 mnk = value; 
             }
         }
     
         public byte NUM_PDUS 
         {
             get
             {
                 return mnl; 
             }
             internal set
             {
                 mnl = value; 
             }
         }
     
         public byte LI_LENGTH 
         {
             get
             {
                 return mnm; 
             }
             internal set
             {
                 mnm = value; 
             }
         }
     
         public System.Collections.ObjectModel.ReadOnlyCollection<IeLogicalChannelPdu> Pdus 
         {
             get
             {
                 if( (m_pdus == null) ) 
                 {
                     m_pdus = new System.Collections.ObjectModel.ReadOnlyCollection<IeLogicalChannelPdu>(new System.Collections.Generic.List<IeLogicalChannelPdu>()); 
                 } 
                 return m_pdus; 
             }
             internal set
             {
                 m_pdus = value; 
             }
         }
     
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             this.RLC_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
             this.NUM_PDUS = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
             this.LI_LENGTH = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
             int pduCount = ( (NUM_PDUS > 256)? 256: NUM_PDUS); 
             var pdus = new List<IeLogicalChannelPdu>((pduCount)); 
             for(int i = 0;(i < 256);i = (i + 1)) 
             {
                 if( (i >= NUM_PDUS) ) 
                 {
                     break;
                 } 
                 var next = new IeLogicalChannelPdu();
                 next.Decode(frame, cursor, context);
                 pdus.Add(next);
             }
             this.Pdus = new System.Collections.ObjectModel.ReadOnlyCollection<IeLogicalChannelPdu>(pdus);
         }
     }
 }

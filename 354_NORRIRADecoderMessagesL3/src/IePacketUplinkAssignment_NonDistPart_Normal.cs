using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
     [Serializable()]
     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
     public class IePacketUplinkAssignment_NonDistPart_Normal
     {
         public byte ChannelCodingCmd { get; internal set; }
         public byte TlliBlockChannelCoding { get; internal set; }
         public IePacketTimingAdvance TimingAdv { get; internal set; }
         public IeFrequencyParametersWrapper FreqParam { get; internal set; }
         public byte flag { get; internal set; }
         public TagEXT OptionalEXT { get; internal set; }
         public IePacketUplinkAssignment_DynamicAllocation OptionalDynAlloc { get; internal set; }
         public IePacketUplinkAssignment_SingleBlockAllocation OptionalSingleBlockAlloc { get; internal set; }
         public TagR99 OptionalR99 { get; internal set; }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagEXT
         {
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 //do nothing
             }
         }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagR99
         {
             public IePacketExtendedTimingAdvance Optionalxta { get; internal set; }
             public TagEXT2 OptionalEXT2 { get; internal set; }
             //Begin-Embedded Code
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                 {
                     IePacketExtendedTimingAdvance Optionalxta = new IePacketExtendedTimingAdvance();
                     Optionalxta.Decode(frame, cursor, context);
                     this.Optionalxta = Optionalxta;
                 }
                 if ((cursor.BitsLeft>(0)))
                 {
                     TagEXT2 OptionalEXT2 = new TagEXT2();
                     OptionalEXT2.Decode(frame, cursor, context);
                     this.OptionalEXT2 = OptionalEXT2;
                 }
             }
             [Serializable()]
             [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
             public class TagEXT2
             {
                 public TagR5 OptionalR5 { get; internal set; }
                 public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                 {
                     if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                     {
                         TagR5 OptionalR5 = new TagR5();
                         OptionalR5.Decode(frame, cursor, context);
                         this.OptionalR5 = OptionalR5;
                     }
                 }
                 [Serializable()]
                 [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                 public class TagR5
                 {
                     public TagRNTI OptionalRNTI { get; internal set; }
                     public TagRBID OptionalRBID { get; internal set; }
                     public TagEXT3 OptionalEXT3 { get; internal set; }
                     public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                     {
                         if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                         {
                             TagRNTI OptionalRNTI = new TagRNTI();
                             OptionalRNTI.Decode(frame, cursor, context);
                             this.OptionalRNTI = OptionalRNTI;
                         }
                         if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                         {
                             TagRBID OptionalRBID = new TagRBID();
                             OptionalRBID.Decode(frame, cursor, context);
                             this.OptionalRBID = OptionalRBID;
                         }
                         if ((cursor.BitsLeft>(0)))
                         {
                             TagEXT3 OptionalEXT3 = new TagEXT3();
                             OptionalEXT3.Decode(frame, cursor, context);
                             this.OptionalEXT3 = OptionalEXT3;
                         }
                     }
                     [Serializable()]
                     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                     public class TagRNTI
                     {
                         public byte G_RNTIextension { get; internal set; }
                         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                         {
                             G_RNTIextension = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                         }
                     }
                     [Serializable()]
                     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                     public class TagRBID
                     {
                         public byte RBId { get; internal set; }
                         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                         {
                             RBId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                         }
                     }
                     [Serializable()]
                     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                     public class TagEXT3
                     {
                         public TagR6 OptionalR6 { get; internal set; }
                         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                         {
                             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                             {
                                 TagR6 OptionalR6 = new TagR6();
                                 OptionalR6.Decode(frame, cursor, context);
                                 this.OptionalR6 = OptionalR6;
                             }
                         }
                         [Serializable()]
                         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                         public class TagR6
                         {
                             public IePfi Optionalpfi { get; internal set; }
                             public TagRLC OptionalRLC { get; internal set; }
                             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                             {
                                 if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                                 {
                                     IePfi Optionalpfi = new IePfi();
                                     Optionalpfi.Decode(frame, cursor, context);
                                     this.Optionalpfi = Optionalpfi;
                                 }
                                 if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                                 {
                                     TagRLC OptionalRLC = new TagRLC();
                                     OptionalRLC.Decode(frame, cursor, context);
                                     this.OptionalRLC = OptionalRLC;
                                 }
                             }
                             [Serializable()]
                             [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                             public class TagRLC
                             {
                                 public byte RLC_MODE { get; internal set; }
                                 public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                                 {
                                     RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                                 }
                             }
                         }
                     }
                 }
             }
         }
         //End-Embedded Code
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             ChannelCodingCmd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
             TlliBlockChannelCoding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             IePacketTimingAdvance TimingAdv = new IePacketTimingAdvance();
             TimingAdv.Decode(frame, cursor, context);
             this.TimingAdv = TimingAdv;
             IeFrequencyParametersWrapper FreqParam = new IeFrequencyParametersWrapper();
             FreqParam.Decode(frame, cursor, context);
             this.FreqParam = FreqParam;
             flag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
             switch (flag)
             {
                   case 0:
                   {
                         TagEXT OptionalEXT = new TagEXT();
                         OptionalEXT.Decode(frame, cursor, context);
                         this.OptionalEXT = OptionalEXT;
                         break;
                   }
                   case 1:
                   {
                         IePacketUplinkAssignment_DynamicAllocation OptionalDynAlloc = new IePacketUplinkAssignment_DynamicAllocation();
                         OptionalDynAlloc.Decode(frame, cursor, context);
                         this.OptionalDynAlloc = OptionalDynAlloc;
                         break;
                   }
                   case 2:
                   {
                         IePacketUplinkAssignment_SingleBlockAllocation OptionalSingleBlockAlloc = new IePacketUplinkAssignment_SingleBlockAllocation();
                         OptionalSingleBlockAlloc.Decode(frame, cursor, context);
                         this.OptionalSingleBlockAlloc = OptionalSingleBlockAlloc;
                         break;
                   }
             }
             if ((cursor.BitsLeft>(0)))
             {
                 if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == (1))
                 {
                     TagR99 OptionalR99 = new TagR99();
                     OptionalR99.Decode(frame, cursor, context);
                     this.OptionalR99 = OptionalR99;
                 }
                 else
                     return;
             }
         }
     }
}

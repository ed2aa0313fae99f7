using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
     [Serializable()]
     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
     public class IePsHandoverRadioResource
     {
         public IeHandoverReference OptionalhandoverReference { get; internal set; }
         public ushort ARFCN { get; internal set; }
         public byte SI { get; internal set; }
         public byte NCI { get; internal set; }
         public IeBsic_6bit bsic { get; internal set; }
         public TagCCN OptionalCCN { get; internal set; }
         public Tag_3G_CCN Optional_3G_CCN { get; internal set; }
         public IeCcnSupportDescriptionStruct OptionalccnSupportDescriptionStruct { get; internal set; }
         public IeFrequencyParameters frequencyParameters { get; internal set; }
         public byte NETWORK_CONTROL_ORDER { get; internal set; }
         public TagPTA OptionalPTA { get; internal set; }
         public byte EXTENDED_DYNAMIC_ALLOCATION { get; internal set; }
         public byte RLC_RESET { get; internal set; }
         public TagP0 OptionalP0 { get; internal set; }
         public TagUCT OptionalUCT { get; internal set; }
         public IeGprsModeStruct OptionalgprsModeStruct { get; internal set; }
         public IeEgprsModeStruct OptionalegprsModeStruct { get; internal set; }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagCCN
         {
             public byte CCN_ACTIVE { get; internal set; }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 CCN_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             }
         }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class Tag_3G_CCN
         {
             public byte _3G_CCN_ACTIVE { get; internal set; }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 _3G_CCN_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             }
         }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagPTA
         {
             public IeGlobalPacketTimingAdvance globalPacketTimingAdvance { get; internal set; }
             public TagEPTA OptionalEPTA { get; internal set; }
             [Serializable()]
             [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
             public class TagEPTA
             {
                 public byte PacketExtendedTimingAdvance { get; internal set; }
                 public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                 {
                     PacketExtendedTimingAdvance = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                 }
             }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 IeGlobalPacketTimingAdvance globalPacketTimingAdvance = new IeGlobalPacketTimingAdvance();
                 globalPacketTimingAdvance.Decode(frame, cursor, context);
                 this.globalPacketTimingAdvance = globalPacketTimingAdvance;
                 if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
                 {
                     TagEPTA OptionalEPTA = new TagEPTA();
                     OptionalEPTA.Decode(frame, cursor, context);
                     this.OptionalEPTA = OptionalEPTA;
                 }
             }
         }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagP0
         {
             public IeP0 p0 { get; internal set; }
             public byte PR_MODE { get; internal set; }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 IeP0 p0 = new IeP0();
                 p0.Decode(frame, cursor, context);
                 this.p0 = p0;
                 
                 PR_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             }
         }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagUCT
         {
             public byte UplinkControlTimeslot { get; internal set; }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 UplinkControlTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
             }
         }
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 IeHandoverReference OptionalhandoverReference = new IeHandoverReference();
                 OptionalhandoverReference.Decode(frame, cursor, context);
                 this.OptionalhandoverReference = OptionalhandoverReference;
             }
             ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
             SI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
             NCI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             IeBsic_6bit bsic = new IeBsic_6bit();
             bsic.Decode(frame, cursor, context);
             this.bsic = bsic;
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 TagCCN OptionalCCN = new TagCCN();
                 OptionalCCN.Decode(frame, cursor, context);
                 this.OptionalCCN = OptionalCCN;
             }
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 Tag_3G_CCN Optional_3G_CCN = new Tag_3G_CCN();
                 Optional_3G_CCN.Decode(frame, cursor, context);
                 this.Optional_3G_CCN = Optional_3G_CCN;
             }
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 IeCcnSupportDescriptionStruct OptionalccnSupportDescriptionStruct = new IeCcnSupportDescriptionStruct();
                 OptionalccnSupportDescriptionStruct.Decode(frame, cursor, context);
                 this.OptionalccnSupportDescriptionStruct = OptionalccnSupportDescriptionStruct;
             }
             IeFrequencyParameters frequencyParameters = new IeFrequencyParameters();
             frequencyParameters.Decode(frame, cursor, context);
             this.frequencyParameters = frequencyParameters;
             
             NETWORK_CONTROL_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 TagPTA OptionalPTA = new TagPTA();
                 OptionalPTA.Decode(frame, cursor, context);
                 this.OptionalPTA = OptionalPTA;
             }
             EXTENDED_DYNAMIC_ALLOCATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             RLC_RESET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 TagP0 OptionalP0 = new TagP0();
                 OptionalP0.Decode(frame, cursor, context);
                 this.OptionalP0 = OptionalP0;
             }
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 TagUCT OptionalUCT = new TagUCT();
                 OptionalUCT.Decode(frame, cursor, context);
                 this.OptionalUCT = OptionalUCT;
             }
             if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)==0))
             {
                 IeGprsModeStruct OptionalgprsModeStruct = new IeGprsModeStruct();
                 OptionalgprsModeStruct.Decode(frame, cursor, context);
                 this.OptionalgprsModeStruct = OptionalgprsModeStruct;
             }
             else
             {
                 IeEgprsModeStruct OptionalegprsModeStruct = new IeEgprsModeStruct();
                 OptionalegprsModeStruct.Decode(frame, cursor, context);
                 this.OptionalegprsModeStruct = OptionalegprsModeStruct;
             }
         }
     }
}

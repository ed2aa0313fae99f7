using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
     [Serializable()]
     [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
     public class IePacketDbpschAssignment_NonDistributionPart_Contents
     {
         public IeChannelDescriptionStruct_11_2_5b channelDescription { get; internal set; }
         public TagTA OptionalTA { get; internal set; }
         public IeNetworkResponseTimesStruct_11_2_5b networkResponseTimes { get; internal set; }
         [Serializable()]
         [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
         public class TagTA
         {
             public byte timingAdvance { get; internal set; }
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
             {
                 timingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
             }
         }
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
         {
             IeChannelDescriptionStruct_11_2_5b channelDescription = new IeChannelDescriptionStruct_11_2_5b();
             channelDescription.Decode(frame, cursor, context);
             this.channelDescription = channelDescription;
             
             if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) ==1)
             {
                 TagTA OptionalTA = new TagTA();
                 OptionalTA.Decode(frame, cursor, context);
                 this.OptionalTA = OptionalTA;
             }
             IeNetworkResponseTimesStruct_11_2_5b networkResponseTimes = new IeNetworkResponseTimesStruct_11_2_5b();
             networkResponseTimes.Decode(frame, cursor, context);
             this.networkResponseTimes = networkResponseTimes;
         }
     }
}

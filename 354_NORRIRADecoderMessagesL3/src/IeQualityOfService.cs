#define CODE_ANALYSIS
using System;

using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Business;


#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
#region Code generated for Component Umts_QualityOfService
 
#region Code generated for Component Umts_QualityOfService


/// <summary>
/// IE: Quality of service
/// </summary>
/// <remarks>Length=11/13/14/16/18/20/22, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeQualityOfService
    {
    /// <remarks>This element is a length indicator</remarks>
    public byte Length { get; internal set; }
    public byte DelayClass { get; internal set; }
    public byte ReliabilityClass { get; internal set; }
    public byte PeakThroughput { get; internal set; }
    public byte PrecedenceClass { get; internal set; }
    public byte MeanThroughput { get; internal set; }
    public TagOctet13 OptionalOctet13 { get; internal set; }
    public TagOctet14 OptionalOctet14 { get; internal set; }
    public TagOctet15_16 OptionalOctet15_16 { get; internal set; }
    public TagOctet17_18 OptionalOctet17_18 { get; internal set; }
    public TagOctet19_20 OptionalOctet19_20 { get; internal set; }
    public TagOctet21_22 OptionalOctet21_22 { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    cursor.PushBitLimit(Length * 8);
    try 
    {
    cursor.Move(2);
    DelayClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    ReliabilityClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    PeakThroughput = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    cursor.Move(1);
    PrecedenceClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    cursor.Move(3);
    MeanThroughput = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
    if (Length >= 11)
    {
    var tag = new TagOctet13();
    tag.Decode(frame, cursor, context);
    OptionalOctet13 = tag;
    }
    if (Length >= 12)
    {
    var tag = new TagOctet14();
    tag.Decode(frame, cursor, context);
    OptionalOctet14 = tag;
    }
    if (Length >= 14)
    {
    var tag = new TagOctet15_16();
    tag.Decode(frame, cursor, context);
    OptionalOctet15_16 = tag;
    }
    if (Length >= 16)
    {
    var tag = new TagOctet17_18();
    tag.Decode(frame, cursor, context);
    OptionalOctet17_18 = tag;
    }
    if (Length >= 18)
    {
    var tag = new TagOctet19_20();
    tag.Decode(frame, cursor, context);
    OptionalOctet19_20 = tag;
    }
    if (Length >= 20)
    {
    var tag = new TagOctet21_22();
    tag.Decode(frame, cursor, context);
    OptionalOctet21_22 = tag;
    }

    }
    finally 
    {
    cursor.PopBitLimit();
    }

    }

    public Throughput UplinkMaximumBitRate
    {
        get
        {
            Throughput rate = Throughput.InvalidValue;

            if(this.OptionalOctet13 != null)
            {
                byte Octet13 = this.OptionalOctet13.MaximumBitRateForUpLink;
                byte? Octet17 = (this.OptionalOctet17_18 != null) ? (byte?)this.OptionalOctet17_18.MaximumBitRateForUplink_extended : null;
                byte? Octet21 = (this.OptionalOctet21_22 != null) ? (byte?)this.OptionalOctet21_22.MaximumBitRateForUplink_extended2 : null;
                rate = GetThroughput(Octet13, Octet17, Octet21);
            }

            return rate;
        }
    }

    public Throughput DownlinkMaximumBitRate
    {
        get
        {
            Throughput rate = Throughput.InvalidValue;

            if (this.OptionalOctet13 != null)
            {
                byte Octet13 = this.OptionalOctet13.MaximumBitRateForDownLink;
                byte? Octet15 = (this.OptionalOctet15_16 != null) ? (byte?)this.OptionalOctet15_16.MaximumBitRateForDownlink_extended : null;
                byte? Octet19 = (this.OptionalOctet19_20 != null) ? (byte?)this.OptionalOctet19_20.MaximumBitRateForDownlink_extended2 : null;
                rate = GetThroughput(Octet13, Octet15, Octet19);  
            }

            return rate;
        }
    }

    public Throughput UplinkGuaranteedBitRate
    {
        get
        {
            Throughput rate = Throughput.InvalidValue;

            if (this.OptionalOctet13 != null)
            {
                byte Octet13 = this.OptionalOctet13.GuaranteedBitRateForUpLink;
                byte? Octet17 = (this.OptionalOctet17_18 != null) ? (byte?)this.OptionalOctet17_18.GuaranteedBitRateForUplink_extended : null;
                byte? Octet21 = (this.OptionalOctet21_22 != null) ? (byte?)this.OptionalOctet21_22.GuaranteedBitRateForUplink_extended2 : null;
                rate = GetThroughput(Octet13, Octet17, Octet21);
            }

            return rate;
        }
    }

    public Throughput DownlinkGuaranteedBitRate
    {
        get
        {
            Throughput rate = Throughput.InvalidValue;

            if (this.OptionalOctet13 != null)
            {
                byte Octet13 = this.OptionalOctet13.GuaranteedBitRateForDownLink;
                byte? Octet15 = (this.OptionalOctet15_16 != null) ? (byte?)this.OptionalOctet15_16.GuaranteedBitRateForDownlink_extended : null;
                byte? Octet19 = (this.OptionalOctet19_20 != null) ? (byte?)this.OptionalOctet19_20.GuaranteedBitRateForDownlink_extended2 : null;
                rate = GetThroughput(Octet13, Octet15, Octet19);
            }

            return rate;
        }
    }

    private static Throughput GetThroughput(byte bitrate, byte? bitrateExtension, byte? bitrateExtension2)
    {
        if (bitrateExtension2 != null  && bitrateExtension2 > 0)
        {
            return CalculateExtension2Throughput(bitrate, bitrateExtension, bitrateExtension2);
        }
        else if (bitrateExtension != null && bitrateExtension > 0)
        {
            return CalculateExtensionThroughput(bitrate, bitrateExtension);
        }

        return CalculateThroughput(bitrate);
    }

    private static Throughput CalculateThroughput(byte bitrate)
    {
        Throughput rate = Throughput.InvalidValue;

        if (bitrate >= 0 && bitrate <= 0)
        {
            return rate;
        }
        else if (bitrate == 255)
        {
            rate = new Throughput(0, Unit.KilobitPerSecond);
        }
        else if (bitrate <= 0x3f)
        {
            rate = new Throughput(bitrate, Unit.KilobitPerSecond);
        }
        else if (bitrate <= 0x7f)
        {
            rate = new Throughput(64 + (bitrate - 64) * 8, Unit.KilobitPerSecond);
        }
        else if (bitrate <= 0xfe)
        {
            rate = new Throughput(576 + (bitrate - 128) * 64, Unit.KilobitPerSecond);
        }

        return rate;
    }

    private static Throughput CalculateExtensionThroughput(byte bitrate, byte? bitrateExtension)
    {
        byte extension = bitrateExtension ?? 0;

        if (extension != 0)
        {
            Throughput rate = Throughput.InvalidValue;

            if (extension >= 0x01 && extension <= 0x4a)
            {
                rate = new Throughput(8600 + extension * 100, Unit.KilobitPerSecond);
            }
            else if (extension >= 0x4b && extension <= 0xba)
            {
                rate = new Throughput(16 + extension - 74, Unit.Mbps);
            }
            else if (extension >= 0xbb && extension <= 0xfa)
            {
                rate = new Throughput(128 + (extension - 186) * 2, Unit.Mbps);
            }

            return rate;
        }

        return CalculateThroughput(bitrate);
    }

    private static Throughput CalculateExtension2Throughput(byte bitrate, byte? bitrateExtension, byte? bitrateExtension2)
    {
        byte extension2 = bitrateExtension2 ?? 0;

        if (extension2 != 0)
        {
            Throughput rate = Throughput.InvalidValue;

            if (extension2 >= 0x01 && extension2 <= 0x3d)
            {
                rate = new Throughput(256 + extension2 * 4, Unit.Mbps);
            }

            if (extension2 >= 0x3e && extension2 <= 0xa1)
            {
                rate = new Throughput(500 + (extension2 - 61) * 10, Unit.Mbps);
            }

            if (extension2 >= 0xa2 && extension2 <= 0xf6)
            {
                rate = new Throughput(1500 + (extension2 - 161) * 100, Unit.Mbps);
            }

            return rate;
        }

        return CalculateExtensionThroughput(bitrate, bitrateExtension);
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet13
    {
        public byte TrafficClass { get; internal set; }
        public byte DeliveryOrder { get; internal set; }
        public byte DeliveryOfErroneousSDU { get; internal set; }
        public byte MaximumSDUSize { get; internal set; }
        public byte MaximumBitRateForUpLink { get; internal set; }
        public byte MaximumBitRateForDownLink { get; internal set; }
        public byte ResidualBER { get; internal set; }
        public byte SDUErrorRatio { get; internal set; }
        public byte TransferDelay { get; internal set; }
        public byte TrafficHandlingPriority { get; internal set; }
        public byte GuaranteedBitRateForUpLink { get; internal set; }
        public byte GuaranteedBitRateForDownLink { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        TrafficClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        DeliveryOrder = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        DeliveryOfErroneousSDU = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        MaximumSDUSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        MaximumBitRateForUpLink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        MaximumBitRateForDownLink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        ResidualBER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        SDUErrorRatio = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        TransferDelay = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        TrafficHandlingPriority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        GuaranteedBitRateForUpLink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        GuaranteedBitRateForDownLink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet14
    {
        public byte SignallingIndication { get; internal set; }
        public byte SourceStatisticsDescriptor { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        cursor.Move(3);
        SignallingIndication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        SourceStatisticsDescriptor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
        
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet15_16
    {
        public byte MaximumBitRateForDownlink_extended { get; internal set; }
        public byte GuaranteedBitRateForDownlink_extended { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        MaximumBitRateForDownlink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        GuaranteedBitRateForDownlink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet17_18
    {
        public byte MaximumBitRateForUplink_extended { get; internal set; }
        public byte GuaranteedBitRateForUplink_extended { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        MaximumBitRateForUplink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        GuaranteedBitRateForUplink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet19_20
    {
        public byte MaximumBitRateForDownlink_extended2 { get; internal set; }
        public byte GuaranteedBitRateForDownlink_extended2 { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        MaximumBitRateForDownlink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        GuaranteedBitRateForDownlink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet21_22
    {
        public byte MaximumBitRateForUplink_extended2 { get; internal set; }
        public byte GuaranteedBitRateForUplink_extended2 { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        MaximumBitRateForUplink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        GuaranteedBitRateForUplink_extended2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }

    }
#endregion

#endregion

#region Code generated for Component Umts_LLC_SAPI
 

#region Code generated for Component Umts_LLC_SAPI


/// <summary>
/// IE: LLC SAPI
/// </summary>
/// <remarks>Length=1, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeLlc_Sapi
    {
    public byte Spare { get; internal set; }
    public byte Llc_SapiValue { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    Llc_SapiValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    }
    
    }

#endregion

#endregion

#region Code generated for Component Umts_PacketFlowIdentifier
 

#region Code generated for Component Umts_PacketFlowIdentifier


/// <summary>
/// IE: Packet flow Identifier
/// </summary>
/// <remarks>Length=2, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IePacketFlowIdentifier
    {
    /// <remarks>This element is a length indicator</remarks>
    public byte Length { get; internal set; }
    public byte Spare { get; internal set; }
    public byte PacketFlowIdentifierValue { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if(Length < 1 || Length > 1)
    {
    context.AddRangeFaultWarning("Length", Length, "[1]", ((int)(((cursor.BitPosition-8)))), ((int)(((cursor.BitPosition-1)))));
    }
    cursor.PushBitLimit(Length * 8);
    try 
    {
    Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    PacketFlowIdentifierValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
    }
    finally 
    {
    cursor.PopBitLimit();
    }

    }
    
    }

#endregion

#endregion

#region Code generated for Component Umts_RequestType
 

#region Code generated for Component Umts_RequestType


/// <summary>
/// IE: Request type
/// </summary>
/// <remarks>Length=1, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeRequestType
    {
    public byte RequestTypeValue { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    cursor.Move(1);
    RequestTypeValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    }
    
    }

#endregion

#endregion

#region Code generated for Component Umts_TearDownIndicator
 

#region Code generated for Component Umts_TearDownIndicator


/// <summary>
/// IE: Tear down indicator
/// </summary>
/// <remarks>Length=1, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeTearDownIndicator
    {
    public byte Spare { get; internal set; }
    public byte TdiFlag { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    TdiFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
    
    }

#endregion

#endregion

#region Code generated for Component Umts_MbmsBearerCapabilities
 

#region Code generated for Component Umts_MbmsBearerCapabilities


/// <summary>
/// IE: MBMS bearer capabilities
/// </summary>
/// <remarks>Length=0/1/2, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeMbmsBearerCapabilities
    {
    /// <remarks>This element is a length indicator</remarks>
    public byte Length { get; internal set; }
    public TagOctet3 OptionalOctet3 { get; internal set; }
    public TagOctet4 OptionalOctet4 { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if(Length > 2)
    {
    context.AddRangeFaultWarning("Length", Length, "[0 - 2]", ((int)(((cursor.BitPosition-8)))), ((int)(((cursor.BitPosition-1)))));
    }
    cursor.PushBitLimit(Length * 8);
    try 
    {
    if (Length > 0)
    {
    var tag = new TagOctet3();
    tag.Decode(frame, cursor, context);
    OptionalOctet3 = tag;
    }
    if (Length > 1)
    {
    var tag = new TagOctet4();
    tag.Decode(frame, cursor, context);
    OptionalOctet4 = tag;
    }

    }
    finally 
    {
    cursor.PopBitLimit();
    }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet3
    {
        public byte MaximumBitRateForDownLink { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        MaximumBitRateForDownLink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagOctet4
    {
        public byte MaximumBitRateForDownLink_extended { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        MaximumBitRateForDownLink_extended = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }

    }
#endregion

#endregion

#region Code generated for Component Umts_Nsapi
 

#region Code generated for Component Umts_Nsapi


/// <summary>
/// IE: NSAPI
/// </summary>
/// <remarks>Length=1, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeNsapi
    {
    public byte Spare { get; internal set; }
    public byte NSAPI { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    NSAPI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    }
    
    }

#endregion

#endregion

#region Code generated for Component Umts_LinkedTi
 

#region Code generated for Component Umts_LinkedTi


/// <summary>
/// IE: Linked TI
/// </summary>
/// <remarks>Length=1/2, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeLinkedTi
    {
    /// <remarks>This element is a length indicator</remarks>
    public byte Length { get; internal set; }
    public byte TiFlag { get; internal set; }
    public byte TiValue { get; internal set; }
    public byte Spare { get; internal set; }
    public TagTIE OptionalTIE { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if(Length < 1 || Length > 2)
    {
    context.AddRangeFaultWarning("Length", Length, "[1 - 2]", ((int)(((cursor.BitPosition-8)))), ((int)(((cursor.BitPosition-1)))));
    }
    cursor.PushBitLimit(Length * 8);
    try 
    {
    TiFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    TiValue = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
    Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    if (Length > 1)
    {
    var tag = new TagTIE();
    tag.Decode(frame, cursor, context);
    OptionalTIE = tag;
    }

    }
    finally 
    {
    cursor.PopBitLimit();
    }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagTIE
    {
        public byte Ext { get; internal set; }
        public byte TiValueExtended { get; internal set; }
  
        /// <summary>
        /// Decodes the values.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        Ext = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        TiValueExtended = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
        
    }

    }
#endregion

#endregion

#region Code generated for Message SM

#region Code generated for Message Umts_Sm_Layer3Message

#region Code generated for Message Umts_Sm_Layer3Message

/// <summary>
/// Layer 3 Message: SM
/// </summary>
[Serializable]
[Obfuscation(Feature = "renaming", Exclude = true)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(10, typeof(UmtsLayer3Message))]
[MessageAttribute(MessageIdentity.Umts_Sm_Layer3Message)]
[MessagePath("Layer 3 Messages;SM")]
public class SmMessage : UmtsLayer3Message
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Flag", Justification = "That's the name in the 3gpp spec")]
    public byte TransactionIdentifierFlag { get; internal set; }
    public byte TransactionIdentifier { get; internal set; }
    public byte MessageType { get; private set; }

    /// <summary>
    /// Gets the Layer 3 protocol this message was sent with.
    /// </summary>
    public override Layer3Protocol Protocol
    {
        get { return Layer3Protocol.Sm; }
    }

    /// <summary>
    /// Internal method used to identify the message.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
    {
        DataFrame dataFrame = frame as DataFrame;
        if (dataFrame == null)
            throw new ArgumentException("Frame is not DataFrame");
        if (cursor == null)
            throw new ArgumentNullException("cursor");
        
        cursor.BitPosition += 8;
        byte MessageType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
        byte[] identify = new byte[] { 10, MessageType };
        var result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(SmMessage), context, identify);
        if (result == null)
            result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(SmMessage));
        return result;
    }

    /// <summary>
    /// Internal method used to create a new instance of the message.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        return new SmMessage(identity, frame);
    }

    /// <summary>
    /// Decodes the message values.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        TransactionIdentifierFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        TransactionIdentifier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        
        cursor.BitPosition += 4;

        MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
    
    }


    /// <summary>
    /// Internal constructor.
    /// </summary>
    protected SmMessage(MessageIdentity identity, Frame frame)
        : base(identity, frame)
    {
    }
}
#endregion
#endregion
#endregion

#region Code generated for Component Umts_AccessPointName
 

#region Code generated for Component Umts_AccessPointName


/// <summary>
/// IE: Access point name
/// </summary>
/// <remarks>Length=1, ElementID=, Flags=None</remarks>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
    public class IeAccessPointName
    {
    /// <remarks>This element is a length indicator</remarks>
    public byte Length { get; internal set; }
    /// <summary>
    /// apn name
    /// </summary>
    public IeAccessPointName_DnsName apnName { get; internal set; }
  
    /// <summary>
    /// Decodes the values.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if(Length < 1 || Length > 100)
    {
    context.AddRangeFaultWarning("Length", Length, "[1 - 100]", ((int)(((cursor.BitPosition-8)))), ((int)(((cursor.BitPosition-1)))));
    }
    cursor.PushBitLimit(Length * 8);
    try 
    {
    var tag = new IeAccessPointName_DnsName();
    tag.Decode(frame, cursor, context, Length);
    apnName = tag;

    }
    finally 
    {
    cursor.PopBitLimit();
    }

    }
    
    }

#endregion

#endregion
}

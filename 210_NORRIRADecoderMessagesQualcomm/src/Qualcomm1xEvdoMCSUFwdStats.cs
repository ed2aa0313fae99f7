using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm 
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4770, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.Qualcomm1xEvdoMCSUFwdStats)]
    [DisplayName("EV-DO Multicarrier Single User Packet Forward Statistics")]
    public class Qualcomm1xEvdoMCSUFwdStats : QualcommCdmaLogrecordMessage
    {        
        private byte version;
        private uint logSequenceNo;
        private byte carrierCount;
        private IeQualcommCarrierID carrierId;
        private uint tc0_128bitsGood;
        private uint tc0_256bitsGood;
        private uint tc0_512bitsGood;
        private uint tc0_1024bitsGood;
        private uint tc0Bad;
        private uint tc1_128bitsGood;
        private uint tc1_256bitsGood;
        private uint tc1_512bitsGood;
        private uint tc1_1024bitsGood;
        private uint tc1Bad;
        private uint tc2_128bitsGood;
        private uint tc2_256bitsGood;
        private uint tc2_512bitsGood;
        private uint tc2_1024bitsGood;
        private uint tc2Bad;
        private uint tc3_128bitsGood;
        private uint tc3_256bitsGood;
        private uint tc3_512bitsGood;
        private uint tc3_1024bitsGood;
        private uint tc3Bad;
        private uint tc4_128bitsGood;
        private uint tc4_256bitsGood;
        private uint tc4_512bitsGood;
        private uint tc4_1024bitsGood;
        private uint tc4Bad;
        private uint tc5_512bitsGood;
        private uint tc5_1024bitsGood;
        private uint tc5_2048bitsGood;
        private uint tc5Bad;
        private uint tc6_128bitsGood;
        private uint tc6_256bitsGood;
        private uint tc6_512bitsGood;
        private uint tc6_1024bitsGood;
        private uint tc6Bad;
        private uint tc7_512bitsGood;
        private uint tc7_1024bitsGood;
        private uint tc7_2048bitsGood;
        private uint tc7Bad;
        private uint tc8_1024bitsGood;
        private uint tc8_3072bitsGood;
        private uint tc8Bad;
        private uint tc9_512bitsGood;
        private uint tc9_1024bitsGood;
        private uint tc9_2048bitsGood;
        private uint tc9Bad;
        private uint tc10_4096bitsGood;
        private uint tc10Bad;
        private uint tc11_1024bitsGood;
        private uint tc11_3072bitsGood;
        private uint tc11Bad;
        private uint tc12_4096bitsGood;
        private uint tc12Bad;
        private uint tc13_5120bitsGood;
        private uint tc13Bad;
        private uint tc14_5120bitsGood;
        private uint tc14Bad;
        private IeQualcommEvdoRevBPacketCountArray tc0_128bits;
        private IeQualcommEvdoRevBPacketCountArray tc0_256bits;
        private IeQualcommEvdoRevBPacketCountArray tc0_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc0_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc1_128bits;
        private IeQualcommEvdoRevBPacketCountArray tc1_256bits;
        private IeQualcommEvdoRevBPacketCountArray tc1_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc1_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc2_128bits;
        private IeQualcommEvdoRevBPacketCountArray tc2_256bits;
        private IeQualcommEvdoRevBPacketCountArray tc2_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc2_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc3_128bits;
        private IeQualcommEvdoRevBPacketCountArray tc3_256bits;
        private IeQualcommEvdoRevBPacketCountArray tc3_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc3_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc4_128bits;
        private IeQualcommEvdoRevBPacketCountArray tc4_256bits;
        private IeQualcommEvdoRevBPacketCountArray tc4_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc4_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc5_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc5_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc5_2048bits;
        private IeQualcommEvdoRevBPacketCountArray tc6_128bits;
        private IeQualcommEvdoRevBPacketCountArray tc6_256bits;
        private IeQualcommEvdoRevBPacketCountArray tc6_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc6_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc7_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc7_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc7_2048bits;
        private IeQualcommEvdoRevBPacketCountArray tc8_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc8_3072bits;
        private IeQualcommEvdoRevBPacketCountArray tc9_512bits;
        private IeQualcommEvdoRevBPacketCountArray tc9_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc9_2048bits;
        private IeQualcommEvdoRevBPacketCountArray tc10_4096bits;
        private IeQualcommEvdoRevBPacketCountArray tc11_1024bits;
        private IeQualcommEvdoRevBPacketCountArray tc11_3072bits;
        private IeQualcommEvdoRevBPacketCountArray tc12_4096bits;
        private IeQualcommEvdoRevBPacketCountArray tc13_5120bits;
        private IeQualcommEvdoRevBPacketCountArray tc14_5120bits;
        private byte controlChannelStatsIncluded;
        private IeControlChannelPacketData optionaldata;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMCSUFwdStats));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoMCSUFwdStats(identity, data);
        }
        
        protected Qualcomm1xEvdoMCSUFwdStats(MessageIdentity identity, Frame data) : base(identity, data) { ; } 
        
        public byte Version { get { return version; } internal set { version = value; } }
        
        public uint LogSequenceNo { get { return logSequenceNo; } internal set { logSequenceNo = value; } }
        
        public byte CarrierCount { get { return carrierCount; } internal set { carrierCount = value; } }
        
        public IeQualcommCarrierID CarrierID { get { return carrierId; } internal set { carrierId = value; } }

        public uint TC0_128bits_Good { get { return tc0_128bitsGood; } internal set { tc0_128bitsGood = value; } }
        
        public uint TC0_256bits_Good { get { return tc0_256bitsGood; } internal set { tc0_256bitsGood = value; } }
        
        public uint TC0_512bits_Good { get { return tc0_512bitsGood; } internal set { tc0_512bitsGood = value; } }
        
        public uint TC0_1024bits_Good { get { return tc0_1024bitsGood; } internal set { tc0_1024bitsGood = value; } }
        
        public uint TC0_Bad { get { return tc0Bad; } internal set { tc0Bad = value; } }
        
        public uint TC1_128bits_Good { get { return tc1_128bitsGood; } internal set { tc1_128bitsGood = value; } }
        
        public uint TC1_256bits_Good { get { return tc1_256bitsGood; } internal set { tc1_256bitsGood = value; } }
        
        public uint TC1_512bits_Good { get { return tc1_512bitsGood; } internal set { tc1_512bitsGood = value; } }
        
        public uint TC1_1024bits_Good { get { return tc1_1024bitsGood; } internal set { tc1_1024bitsGood = value; } }
        
        public uint TC1_Bad { get { return tc1Bad; } internal set { tc1Bad = value; } }
        
        public uint TC2_128bits_Good { get { return tc2_128bitsGood; } internal set { tc2_128bitsGood = value; } }
        
        public uint TC2_256bits_Good { get { return tc2_256bitsGood; } internal set { tc2_256bitsGood = value; } }
        
        public uint TC2_512bits_Good { get { return tc2_512bitsGood; } internal set { tc2_512bitsGood = value; } }
        
        public uint TC2_1024bits_Good { get { return tc2_1024bitsGood; } internal set { tc2_1024bitsGood = value; } }
        
        public uint TC2_Bad { get { return tc2Bad; } internal set { tc2Bad = value; } }
        
        public uint TC3_128bits_Good { get { return tc3_128bitsGood; } internal set { tc3_128bitsGood = value; } }
        
        public uint TC3_256bits_Good { get { return tc3_256bitsGood; } internal set { tc3_256bitsGood = value; } }
        
        public uint TC3_512bits_Good { get { return tc3_512bitsGood; } internal set { tc3_512bitsGood = value; } }
        
        public uint TC3_1024bits_Good { get { return tc3_1024bitsGood; } internal set { tc3_1024bitsGood = value; } }
        
        public uint TC3_Bad { get { return tc3Bad; } internal set { tc3Bad = value; } }
        
        public uint TC4_128bits_Good { get { return tc4_128bitsGood; } internal set { tc4_128bitsGood = value; } }
        
        public uint TC4_256bits_Good { get { return tc4_256bitsGood; } internal set { tc4_256bitsGood = value; } }
        
        public uint TC4_512bits_Good { get { return tc4_512bitsGood; } internal set { tc4_512bitsGood = value; } }
        
        public uint TC4_1024bits_Good { get { return tc4_1024bitsGood; } internal set { tc4_1024bitsGood = value; } }
        
        public uint TC4_Bad { get { return tc4Bad; } internal set { tc4Bad = value; } }
        
        public uint TC5_512bits_Good { get { return tc5_512bitsGood; } internal set { tc5_512bitsGood = value; } }
        
        public uint TC5_1024bits_Good { get { return tc5_1024bitsGood; } internal set { tc5_1024bitsGood = value; } }
        
        public uint TC5_2048bits_Good { get { return tc5_2048bitsGood; } internal set { tc5_2048bitsGood = value; } }
        
        public uint TC5_Bad { get { return tc5Bad; } internal set { tc5Bad = value; } }
        
        public uint TC6_128bits_Good { get { return tc6_128bitsGood; } internal set { tc6_128bitsGood = value; } }
        
        public uint TC6_256bits_Good { get { return tc6_256bitsGood; } internal set { tc6_256bitsGood = value; } }
        
        public uint TC6_512bits_Good { get { return tc6_512bitsGood; } internal set { tc6_512bitsGood = value; } }
        
        public uint TC6_1024bits_Good { get { return tc6_1024bitsGood; } internal set { tc6_1024bitsGood = value; } }
        
        public uint TC6_Bad { get { return tc6Bad; } internal set { tc6Bad = value; } }
        
        public uint TC7_512bits_Good { get { return tc7_512bitsGood; } internal set { tc7_512bitsGood = value; } }
        
        public uint TC7_1024bits_Good { get { return tc7_1024bitsGood; } internal set { tc7_1024bitsGood = value; } }
        
        public uint TC7_2048bits_Good { get { return tc7_2048bitsGood; } internal set { tc7_2048bitsGood = value; } }
        
        public uint TC7_Bad { get { return tc7Bad; } internal set { tc7Bad = value; } }
        
        public uint TC8_1024bits_Good { get { return tc8_1024bitsGood; } internal set { tc8_1024bitsGood = value; } }
        
        public uint TC8_3072bits_Good { get { return tc8_3072bitsGood; } internal set { tc8_3072bitsGood = value; } }
        
        public uint TC8_Bad { get { return tc8Bad; } internal set { tc8Bad = value; } }
        
        public uint TC9_512bits_Good { get { return tc9_512bitsGood; } internal set { tc9_512bitsGood = value; } }
        
        public uint TC9_1024bits_Good { get { return tc9_1024bitsGood; } internal set { tc9_1024bitsGood = value; } }
        
        public uint TC9_2048bits_Good { get { return tc9_2048bitsGood; } internal set { tc9_2048bitsGood = value; } }
        
        public uint TC9_Bad { get { return tc9Bad; } internal set { tc9Bad = value; } }
        
        public uint TC10_4096bits_Good { get { return tc10_4096bitsGood; } internal set { tc10_4096bitsGood = value; } }
        
        public uint TC10_Bad { get { return tc10Bad; } internal set { tc10Bad = value; } }
        
        public uint TC11_1024bits_Good { get { return tc11_1024bitsGood; } internal set { tc11_1024bitsGood = value; } }
        
        public uint TC11_3072bits_Good { get { return tc11_3072bitsGood; } internal set { tc11_3072bitsGood = value; } }
        
        public uint TC11_Bad { get { return tc11Bad; } internal set { tc11Bad = value; } }
        
        public uint TC12_4096bits_Good { get { return tc12_4096bitsGood; } internal set { tc12_4096bitsGood = value; } }
        
        public uint TC12_Bad { get { return tc12Bad; } internal set { tc12Bad = value; } }
        
        public uint TC13_5120bits_Good { get { return tc13_5120bitsGood; } internal set { tc13_5120bitsGood = value; } }
        
        public uint TC13_Bad { get { return tc13Bad; } internal set { tc13Bad = value; } }
        
        public uint TC14_5120bits_Good { get { return tc14_5120bitsGood; } internal set { tc14_5120bitsGood = value; } }
        
        public uint TC14_Bad { get { return tc14Bad; } internal set { tc14Bad = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC0_128bits { get { return tc0_128bits; } internal set { tc0_128bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC0_256bits { get { return tc0_256bits; } internal set { tc0_256bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC0_512bits { get { return tc0_512bits; } internal set { tc0_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC0_1024bits { get { return tc0_1024bits; } internal set { tc0_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC1_128bits { get { return tc1_128bits; } internal set { tc1_128bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC1_256bits { get { return tc1_256bits; } internal set { tc1_256bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC1_512bits { get { return tc1_512bits; } internal set { tc1_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC1_1024bits { get { return tc1_1024bits; } internal set { tc1_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC2_128bits { get { return tc2_128bits; } internal set { tc2_128bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC2_256bits { get { return tc2_256bits; } internal set { tc2_256bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC2_512bits { get { return tc2_512bits; } internal set { tc2_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC2_1024bits { get { return tc2_1024bits; } internal set { tc2_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC3_128bits { get { return tc3_128bits; } internal set { tc3_128bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC3_256bits { get { return tc3_256bits; } internal set { tc3_256bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC3_512bits { get { return tc3_512bits; } internal set { tc3_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC3_1024bits { get { return tc3_1024bits; } internal set { tc3_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC4_128bits { get { return tc4_128bits; } internal set { tc4_128bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC4_256bits { get { return tc4_256bits; } internal set { tc4_256bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC4_512bits { get { return tc4_512bits; } internal set { tc4_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC4_1024bits { get { return tc4_1024bits; } internal set { tc4_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC5_512bits { get { return tc5_512bits; } internal set { tc5_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC5_1024bits { get { return tc5_1024bits; } internal set { tc5_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC5_2048bits { get { return tc5_2048bits; } internal set { tc5_2048bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC6_128bits { get { return tc6_128bits; } internal set { tc6_128bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC6_256bits { get { return tc6_256bits; } internal set { tc6_256bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC6_512bits { get { return tc6_512bits; } internal set { tc6_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC6_1024bits { get { return tc6_1024bits; } internal set { tc6_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC7_512bits { get { return tc7_512bits; } internal set { tc7_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC7_1024bits { get { return tc7_1024bits; } internal set { tc7_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC7_2048bits { get { return tc7_2048bits; } internal set { tc7_2048bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC8_1024bits { get { return tc8_1024bits; } internal set { tc8_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC8_3072bits { get { return tc8_3072bits; } internal set { tc8_3072bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC9_512bits { get { return tc9_512bits; } internal set { tc9_512bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC9_1024bits { get { return tc9_1024bits; } internal set { tc9_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC9_2048bits { get { return tc9_2048bits; } internal set { tc9_2048bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC10_4096bits { get { return tc10_4096bits; } internal set { tc10_4096bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC11_1024bits { get { return tc11_1024bits; } internal set { tc11_1024bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC11_3072bits { get { return tc11_3072bits; } internal set { tc11_3072bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC12_4096bits { get { return tc12_4096bits; } internal set { tc12_4096bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC13_5120bits { get { return tc13_5120bits; } internal set { tc13_5120bits = value; } }
        
        public IeQualcommEvdoRevBPacketCountArray TC14_5120bits { get { return tc14_5120bits; } internal set { tc14_5120bits = value; } }
        
        public byte ControlChannelStatsIncluded { get { return controlChannelStatsIncluded; } internal set { controlChannelStatsIncluded = value; } }
        
        public IeControlChannelPacketData Optionaldata { get { return optionaldata; } internal set { optionaldata = value; } }  
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            LogSequenceNo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            CarrierCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                IeQualcommCarrierID carrierIdentity = new IeQualcommCarrierID();
                carrierIdentity.Decode(frame, cursor, context);
                CarrierID = carrierIdentity;
            }
           
            TC0_128bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC0_256bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC0_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC0_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC0_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC1_128bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC1_256bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC1_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC1_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC1_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC2_128bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC2_256bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC2_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC2_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC2_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC3_128bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC3_256bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC3_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC3_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC3_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC4_128bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC4_256bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC4_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC4_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC4_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC5_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC5_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC5_2048bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC5_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC6_128bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC6_256bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC6_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC6_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC6_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC7_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC7_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC7_2048bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC7_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC8_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC8_3072bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC8_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC9_512bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC9_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC9_2048bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC9_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC10_4096bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC10_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC11_1024bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC11_3072bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC11_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC12_4096bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC12_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC13_5120bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC13_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC14_5120bits_Good = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TC14_Bad = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC0_128bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC0_256bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC0_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC0_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC1_128bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC1_256bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC1_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 16);
                TC1_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 8);
                TC2_128bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 8);
                TC2_256bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 8);
                TC2_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 8);
                TC2_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 4);
                TC3_128bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 4);
                TC3_256bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 4);
                TC3_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 4);
                TC3_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC4_128bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC4_256bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC4_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC4_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 4);
                TC5_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 4);
                TC5_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 4);
                TC5_2048bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC6_128bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC6_256bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC6_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC6_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC7_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC7_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC7_2048bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC8_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC8_3072bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC9_512bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC9_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC9_2048bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC10_4096bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC11_1024bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC11_3072bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC12_4096bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 2);
                TC13_5120bits = packetCounts;
            }
           
            {
                IeQualcommEvdoRevBPacketCountArray packetCounts = new IeQualcommEvdoRevBPacketCountArray();
                packetCounts.Decode(frame, cursor, context, 1);
                TC14_5120bits = packetCounts;
            }
           
            ControlChannelStatsIncluded = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ControlChannelStatsIncluded == 1)
            {
                {
                    IeControlChannelPacketData packetData = new IeControlChannelPacketData();
                    packetData.Decode(frame, cursor, context);
                    Optionaldata = packetData;
                }
               
            }
        }
    }
}

using System;

using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.VIA
{
[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("CP Forward Channel Processor PERF STAT Spy Response"), 
    NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)57358), 
    NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(6453, typeof(VIAEtsCpSpyResponseMessage))]
    public class ViaCpFcpPerfStatSpyRsp : VIAEtsCpSpyResponseMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            System.Type type;
            {
                type = typeof(ViaCpFcpPerfStatSpyRsp);

                // Create the message instance
                return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, type);
            }
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            {
                // Create the message instance
                return new ViaCpFcpPerfStatSpyRsp(identity, data);
            }
        }

        protected ViaCpFcpPerfStatSpyRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }

        private uint gt;
        
        public uint SystemTime
        {
            get { return gt; }
            internal set { gt = value; }
        }

        private uint gu;
        
        public uint TotalFwdPhySlot
        {
            get { return gu; }
            internal set { gu = value; }
        }

        private double gv;
        
        public double TotalKBits
        {
            get { return gv; }
            internal set { gv = value; }
        }

        private uint gw;
        
        public uint BadPackets
        {
            get { return gw; }
            internal set { gw = value; }
        }

        private uint gx;
        
        public uint TotalTxPacket
        {
            get { return gx; }
            internal set { gx = value; }
        }

        private ushort gy;
        
        public ushort TotalCCPacket
        {
            get { return gy; }
            internal set { gy = value; }
        }

        private double gz;
        
        public double FwdPerPercentage
        {
            get { return gz; }
            internal set { gz = value; }
        }

        private double ha;
        
        public double AnThroughputKbps
        {
            get { return ha; }
            internal set { ha = value; }
        }

        private double hb;
        
        public double AtThroughputKbps
        {
            get { return hb; }
            internal set { hb = value; }
        }

        /** Decodes the Message from transferencoding level into property level.
         * 
         * @param frame the frame to decode from. Provides the underlying data buffer.
         * @param cursor the cursor in the data buffer to read from.
         * @param context the context for the ongoing decoding.
         */
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SystemTime = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalFwdPhySlot = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalKBits = ((Func<uint, double>)((uint x) => x / System.Math.Pow(2, 3)))(NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            BadPackets = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalTxPacket = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalCCPacket = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FwdPerPercentage = ((Func<ushort, double>)((ushort x) => x / System.Math.Pow(2, 8)))(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            AnThroughputKbps = ((Func<ushort, double>)((ushort x) => x / System.Math.Pow(2, 4)))(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            AtThroughputKbps = ((Func<ushort, double>)((ushort x) => x / System.Math.Pow(2, 4)))(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));

        }
    
    }
}

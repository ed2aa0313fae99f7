using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [DisplayName("LTE LL1 eMBMS Whitened Matrices")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0xB125, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.LteLl1EmbmsWhitenedMatrices)]
    public class QualcommLteLl1EmbmsWhitenedMatrices : QualcommLteLogrecordMessage
    {
        #region Protected methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLl1EmbmsWhitenedMatrices));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLl1EmbmsWhitenedMatrices(identity, data);
        }

        /// <summary>
        /// Constructor of class <code>QualcommLteLl1EmbmsWhitenedMatrices</code>.
        /// </summary>
        protected QualcommLteLl1EmbmsWhitenedMatrices(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion

        #region Public properties

        public byte Version
        {
            get { return m_version; }
            internal set { m_version = value; }
        }
        public byte StartSubFrameNumber
        {
            get { return m_startSubFrameNumber; }
            internal set { m_startSubFrameNumber = value; }
        }
        public ushort StartSFN
        {
            get { return m_startSfn; }
            internal set { m_startSfn = value; }
        }
        public byte MbsfnAreaId
        {
            get { return m_mbsfnAreaId; }
            internal set { m_mbsfnAreaId = value; }
        }
        public NumRxAntennas NumRxAntennas
        {
            get { return m_numRxAntennas; }
            internal set { m_numRxAntennas = value; }
        }
        public byte NumWhitenedMatrices
        {
            get { return m_numWhitenedMatrices; }
            internal set { m_numWhitenedMatrices = value; }
        }
        public CarrierIndex CarrierIndex
        {
            get { return m_carrierIndex; }
            internal set { m_carrierIndex = value; }
        }
        public ReadOnlyCollection<uint> ChannelList
        {
            get
            {
                if (m_channelList == null)
                    m_channelList = new ReadOnlyCollection<uint>(new List<uint>());
                return m_channelList;
            }
            internal set { m_channelList = value; }
        }
        #endregion
        #region Protected methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Version < 1 || Version > 21)
            {
                context.AddRangeFaultWarning("Version", Version, "Warning: Out-of-bounds value", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            uint timingValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            byte[] timingBytes = new byte[3];
            Cursor timingCursor = new ReverseCursor(24, true);
            timingBytes[0] = (byte)((timingValue >> 16) & 255U);
            timingBytes[1] = (byte)((timingValue >> 8) & 255U);
            timingBytes[2] = (byte)(timingValue & 255U);
            this.StartSubFrameNumber = (byte)DataBitConverter.ToUInt32BigEndian(timingBytes, timingCursor, 4);
            if (this.StartSubFrameNumber > 9)
            {
                context.AddRangeFaultWarning("StartSubFrameNumber", this.StartSubFrameNumber, "Warning: Out-of-bounds value", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            this.StartSFN = (ushort)DataBitConverter.ToUInt32BigEndian(timingBytes, timingCursor, 10);
            if (this.StartSFN > 1023)
            {
                context.AddRangeFaultWarning("StartSFN", this.StartSFN, "Warning: Out-of-bounds value", cursor.BitPosition - 10, cursor.BitPosition - 1);
            }
            this.MbsfnAreaId = DataBitConverter.ToByteBigEndian(timingBytes, timingCursor);
            timingCursor.Move(2);

            int numRxAntennas = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.NumRxAntennas = (NumRxAntennas)numRxAntennas;
            this.NumWhitenedMatrices = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            if (Version == 21)
            {
                uint carrierValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] carrierBytes = new byte[3];
                Cursor carrierCursor = new ReverseCursor(24, true);
                carrierBytes[0] = (byte)((carrierValue >> 16) & 255U);
                carrierBytes[1] = (byte)((carrierValue >> 8) & 255U);
                carrierBytes[2] = (byte)(carrierValue & 255U);
                carrierCursor.Move(20);
                int carrierIndex = (int)DataBitConverter.ToUInt32BigEndian(carrierBytes, carrierCursor, 4);
                this.CarrierIndex = (CarrierIndex)carrierIndex;
            }
            else
            {
                cursor.Move(24);
            }

            int count = (int)this.NumWhitenedMatrices;
            if (this.NumWhitenedMatrices > 128)
            {
                count = 128;
            }
            List<uint> list = new List<uint>(count);
            for (int i = 0; i < 128; i++)
            {
                if (i >= this.NumWhitenedMatrices)
                {
                    break;
                }
                list.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.ChannelList = new ReadOnlyCollection<uint>(list);
        }
        #endregion
        #region Private fields
        private byte m_version;
        private byte m_startSubFrameNumber;
        private ushort m_startSfn;
        private byte m_mbsfnAreaId;
        private NumRxAntennas m_numRxAntennas;
        private byte m_numWhitenedMatrices;
        private CarrierIndex m_carrierIndex;
        #endregion
        #region Private fields
        private ReadOnlyCollection<uint> m_channelList;
        #endregion
    }
}

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;


    /// <summary>
    /// Channel info item.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelInfoItem
    {

        private PwrChannelType m_pwrChannelType;
        private byte m_specialBurstEnabled = 0;
        private byte m_spreadingFactor = 0;
        private byte m_ovsfCodeNumber = 0;
        private short m_desiredTxPwrSw;
        private short m_actualTxChanPower;
        private short m_computedTxChanPower;
        private short m_betaGainData;
        private short m_betaGainMidamble;
        private ushort m_paBackoff;
        private ushort m_midAmbleShift;

        /// <summary>
        /// Gets the PwrChannelType.
        /// </summary>
        public PwrChannelType PwrChannelType
        {
            get { return this.m_pwrChannelType; }
            internal set { this.m_pwrChannelType = value; }
        }

        /// <summary>
        /// Gets the SpecialBurstEnabled.
        /// </summary>
        public byte SpecialBurstEnabled
        {
            get { return this.m_specialBurstEnabled; }
            internal set { this.m_specialBurstEnabled = value; }
        }

        /// <summary>
        /// Gets the SpreadingFactor.
        /// </summary>
        public byte SpreadingFactor
        {
            get { return this.m_spreadingFactor; }
            internal set { this.m_spreadingFactor = value; }
        }

        /// <summary>
        /// Gets the OvsfCodeNumber.
        /// </summary>
        public byte OvsfCodeNumber
        {
            get { return this.m_ovsfCodeNumber; }
            internal set { 
                this.m_ovsfCodeNumber = value; 
            }
        }

        /// <summary>
        /// Gets the DesiredTxPwrSw.
        /// </summary>
        public short DesiredTxPwrSw
        {
            get { return this.m_desiredTxPwrSw; }
            internal set 
            { 
                this.m_desiredTxPwrSw = value; 
            }
        }

        /// <summary>
        /// Gets the ActualTxChanPower.
        /// </summary>
        public short ActualTxChanPower
        {
            get { return this.m_actualTxChanPower; }
            internal set { 
                this.m_actualTxChanPower = value;
            }
        }

        /// <summary>
        /// Gets the ComputedTxChanPower.
        /// </summary>
        public short ComputedTxChanPower
        {
            get { return this.m_computedTxChanPower; }
            internal set { this.m_computedTxChanPower = value; }
        }

        /// <summary>
        /// Gets the BetaGainData.
        /// </summary>
        public short BetaGainData
        {
            get { return this.m_betaGainData; }
            internal set { this.m_betaGainData = value; }
        }

        /// <summary>
        /// Gets the BetaGainMidamble.
        /// </summary>
        public short BetaGainMidamble
        {
            get { return this.m_betaGainMidamble; }
            internal set { this.m_betaGainMidamble = value; }
        }

        /// <summary>
        /// Gets the PaBackoff.
        /// </summary>
        public ushort PaBackoff
        {
            get { return this.m_paBackoff; }
            internal set { this.m_paBackoff = value; }
        }

        /// <summary>
        /// Gets the MidAmbleShift.
        /// </summary>
        public ushort MidAmbleShift
        {
            get { return this.m_midAmbleShift; }
            internal set { this.m_midAmbleShift = value; }
        }

        /// <summary>
        /// Decode all fields
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /// 2 bytes for these 4 fields
            uint first16BitsFromFrame = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            byte[] rawBytes = new Byte[2];
            Cursor localCursor = new ReverseCursor(16, true);

            //PwrChannelType
            rawBytes[0] = (Byte) ((first16BitsFromFrame >> 8) & 0xFF);
            rawBytes[1] = (Byte) ((first16BitsFromFrame) & 0xFF);
            
            uint pwrType = DataBitConverter.ToUInt32BigEndian(rawBytes, localCursor, 3);

            this.PwrChannelType = (PwrChannelType)pwrType;

            SpecialBurstEnabled = (byte)DataBitConverter.ToUInt32BigEndian(rawBytes, localCursor, 1);
            SpreadingFactor = (byte)DataBitConverter.ToUInt32BigEndian(rawBytes, localCursor, 5);
            OvsfCodeNumber = (byte)DataBitConverter.ToUInt32BigEndian(rawBytes, localCursor, 4);
            localCursor.Move(3);

            //DesiredTxPwrSw
            DesiredTxPwrSw = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            ActualTxChanPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            ComputedTxChanPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            BetaGainData = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            /// 2 bytes each for these 2 fields
            BetaGainMidamble = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            PaBackoff = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            /// last 2 bytes
            MidAmbleShift = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}

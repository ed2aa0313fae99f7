namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;

    using DataFrame = NORRIRA.DataModel.DataFrame;
    using Cursor = NORRIRA.DataModel.Cursor;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;

    #endregion

    /// <summary>
    /// IE Physical channel DL DPCH description
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhyChannelDLDPCHDescription
    {
        /// <summary>
        /// PowerOffsetPPilotDPDCH field
        /// </summary>
        private Byte m_powerOffsetPPilotDPDCH;

        /// <summary>
        /// The parameter the parameter Delta P_pilot for the DPDCH.
        ///  
        /// </summary>

        public Byte PowerOffsetPPilotDPDCH
        {
            get
            {
                return m_powerOffsetPPilotDPDCH;
            }
            internal set
            {
                m_powerOffsetPPilotDPDCH = value;
            }
        }
        /// <summary>
        /// SpreadingFactor field
        /// </summary>
        private Byte m_spreadingFactor;

        /// <summary>
        /// The DL spreading factor. Mapping: The DL spreading factor. 
        /// Actual value = 4 * 2 ^ (parameter value) where parameter
        /// value is mapped as follows: 
        /// sf 0: 0 
        /// sf 1: 1 
        /// sf2: 2 
        /// sf 4: 3 
        /// sf 8: 4 
        /// sf 16: 5 
        /// sf 32: 6 
        /// sf 64: 7 
        /// sf 128: 8 
        /// sf 256: 9.
        ///  
        /// </summary>

        public Byte SpreadingFactor
        {
            get
            {
                return m_spreadingFactor;
            }
            internal set
            {
                m_spreadingFactor = value;
            }
        }
        /// <summary>
        /// Spare field
        /// </summary>
        private Byte m_spare;

        /// <summary>
        /// Padding
        ///  
        /// </summary>

        public Byte Spare
        {
            get
            {
                return m_spare;
            }
            internal set
            {
                m_spare = value;
            }
        }
        /// <summary>
        /// TrChPositions field
        /// </summary>
        private Byte m_trChPositions;

        /// <summary>
        /// The transport channel position.
        ///  
        /// </summary>

        public Byte TrChPositions
        {
            get
            {
                return m_trChPositions;
            }
            internal set
            {
                m_trChPositions = value;
            }
        }
        /// <summary>
        /// TFCIPresent field
        /// </summary>
        private Byte m_tfciPresent;

        /// <summary>
        /// This field indicates if TFCI is present. Value 0 means TFCI is not present, and 
        /// value 1 means TFCI is present.
        ///  
        /// </summary>

        public Byte TFCIPresent
        {
            get
            {
                return m_tfciPresent;
            }
            internal set
            {
                m_tfciPresent = value;
            }
        }
        /// <summary>
        /// NoOfFBIBitsDL field
        /// </summary>
        private Byte m_noOfFBIBitsDL;

        /// <summary>
        /// The number of FBI bits in DL.
        ///  
        /// </summary>

        public Byte NoOfFBIBitsDL
        {
            get
            {
                return m_noOfFBIBitsDL;
            }
            internal set
            {
                m_noOfFBIBitsDL = value;
            }
        }
        /// <summary>
        /// DPCMode field
        /// </summary>
        private Byte m_dpcMode;

        /// <summary>
        /// The DPC mode.
        ///  
        /// </summary>

        public Byte DPCMode
        {
            get
            {
                return m_dpcMode;
            }
            internal set
            {
                m_dpcMode = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PowerOffsetPPilotDPDCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SpreadingFactor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Spare = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            TrChPositions = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TFCIPresent = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            NoOfFBIBitsDL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            DPCMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion

    }
}

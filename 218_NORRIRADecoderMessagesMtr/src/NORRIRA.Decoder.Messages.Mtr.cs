namespace NORRIRA.Decoder.Messages.Mtr
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IE containing measurement data, such as speech quality and serving
    /// cell information
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementDataContents
    {

        private byte rxQualFullUl;

        private byte bsPowerLevel;

        private byte numRxBlocksUl;

        private byte rxQualSubUl;

        private byte actualTimingAdvance;

        private byte measurementRxLevServingValid;

        private byte sqIuf;

        private byte sqIdf;

        private byte msPowerLevel;

        private IeMtrSpeechQualityIndex sqiUl;

        private byte bcchAllocationUsed;

        private IeMtrDtxBit dtxUsedByMs;

        private byte rxLevelFullServing;

        private byte cmUl;

        private byte rxQualFullDl;

        private byte rxQualSubDl;

        private byte cmDL;

        private byte rxLevelSubServing;

        private ushort locatingValid;

        private ushort regulationState;

        /// <summary>
        /// Gets Uplink Receive Quality
        /// </summary>
        public byte RxQualFullUl
        {
            get
            {
                return this.rxQualFullUl;
            }

            internal set
            {
                this.rxQualFullUl = value;
            }
        }

        /// <summary>
        /// Gets Power Level of BS
        /// </summary>
        public byte BsPowerLevel
        {
            get
            {
                return this.bsPowerLevel;
            }

            internal set
            {
                this.bsPowerLevel = value;
            }
        }

        /// <summary>
        /// Gets Number of Radio Block RX
        /// </summary>
        public byte NumRxBlocksUl
        {
            get
            {
                return this.numRxBlocksUl;
            }

            internal set
            {
                this.numRxBlocksUl = value;
            }
        }

        /// <summary>
        /// Gets Uplink Radio Substitution Sub
        /// </summary>
        public byte RxQualSubUl
        {
            get
            {
                return this.rxQualSubUl;
            }

            internal set
            {
                this.rxQualSubUl = value;
            }
        }

        /// <summary>
        /// Gets Actual Timing Advance
        /// </summary>
        public byte ActualTimingAdvance
        {
            get
            {
                return this.actualTimingAdvance;
            }

            internal set
            {
                this.actualTimingAdvance = value;
            }
        }

        /// <summary>
        /// Gets In Measurement Receive Serving cell Level Valid
        /// </summary>
        public byte MeasurementRxLevServingValid
        {
            get
            {
                return this.measurementRxLevServingValid;
            }

            internal set
            {
                this.measurementRxLevServingValid = value;
            }
        }

        /// <summary>
        /// Gets Speech Quality Index Uplink Quality
        /// </summary>
        public byte SqIuf
        {
            get
            {
                return this.sqIuf;
            }

            internal set
            {
                this.sqIuf = value;
            }
        }

        /// <summary>
        /// Gets Speech Quality Index Downlink Error
        /// </summary>
        public byte SqIdf
        {
            get
            {
                return this.sqIdf;
            }

            internal set
            {
                this.sqIdf = value;
            }
        }

        /// <summary>
        /// Gets Power Level of MS
        /// </summary>
        public byte MsPowerLevel
        {
            get
            {
                return this.msPowerLevel;
            }

            internal set
            {
                this.msPowerLevel = value;
            }
        }

        /// <summary>
        /// Gets Uplink speech quality index
        /// </summary>
        public IeMtrSpeechQualityIndex SqiUl
        {
            get
            {
                return this.sqiUl;
            }

            internal set
            {
                this.sqiUl = value;
            }
        }

        /// <summary>
        /// Gets Measurement BCCH Allocation Used
        /// </summary>
        public byte BcchAllocationUsed
        {
            get
            {
                return this.bcchAllocationUsed;
            }

            internal set
            {
                this.bcchAllocationUsed = value;
            }
        }

        /// <summary>
        /// Gets In Measurement DTX Used by MS
        /// </summary>
        public IeMtrDtxBit DtxUsedByMs
        {
            get
            {
                return this.dtxUsedByMs;
            }

            internal set
            {
                this.dtxUsedByMs = value;
            }
        }

        /// <summary>
        /// Gets Uplink Receive Level Serving
        /// </summary>
        public byte RxLevelFullServing
        {
            get
            {
                return this.rxLevelFullServing;
            }

            internal set
            {
                this.rxLevelFullServing = value;
            }
        }

        /// <summary>
        /// Gets Uplink Channel Mode
        /// </summary>
        public byte CmUl
        {
            get
            {
                return this.cmUl;
            }

            internal set
            {
                this.cmUl = value;
            }
        }

        /// <summary>
        /// Gets Downlink Radio Quality
        /// </summary>
        public byte RxQualFullDl
        {
            get
            {
                return this.rxQualFullDl;
            }

            internal set
            {
                this.rxQualFullDl = value;
            }
        }

        /// <summary>
        /// Gets Downlink Receive Quality Sub
        /// </summary>
        public byte RxQualSubDl
        {
            get
            {
                return this.rxQualSubDl;
            }

            internal set
            {
                this.rxQualSubDl = value;
            }
        }

        /// <summary>
        /// Gets  Downlink Channel Mode
        /// </summary>
        public byte CmDl
        {
            get
            {
                return this.cmDL;
            }

            internal set
            {
                this.cmDL = value;
            }
        }

        /// <summary>
        /// Gets Downlink Radio Level Sub Serving
        /// </summary>
        public byte RxLevelSubServing
        {
            get
            {
                return this.rxLevelSubServing;
            }

            internal set
            {
                this.rxLevelSubServing = value;
            }
        }

        /// <summary>
        /// Gets Locating Used in Serving Cell
        /// </summary>
        public ushort LocatingValid
        {
            get
            {
                return this.locatingValid;
            }

            internal set
            {
                this.locatingValid = value;
            }
        }

        /// <summary>
        /// Gets Regulation State
        /// </summary>
        public ushort RegulationState
        {
            get
            {
                return this.regulationState;
            }

            internal set
            {
                this.regulationState = value;
            }
        }

        /// <summary>
        /// Convert a logged validity flag to standard validity flag.
        /// </summary>
        /// <param name="flag">Logged validity flag</param>
        /// <returns><c>0</c> if not valid, <c>1</c> if valid.</returns>
        public static byte ConvertValidityFlag(byte flag)
        {
            byte validity = 0;

            if (flag == 0)
            {
                validity = 1;
            }

            return validity;

        }

        /// <summary>
        /// Decoding the IeMeasurementDataContents IE,
        /// called from DecodeInternalFrame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        /// <param name="mtrFileRevision">The file format version of the MTR containing the IE.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte mtrFileRevision)
        {
            if (mtrFileRevision <= 0xBE)
            {
                InternalDecodeRevision190(frame, cursor, context);
            }
            else
            {
                InternalDecodeRevision220(frame, cursor, context);
            }

            this.BcchAllocationUsed = IeMeasurementDataContents.ConvertValidityFlag((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            IeMtrDtxBit dtx = new IeMtrDtxBit();
            dtx.Decode(frame, cursor, context);
            this.DtxUsedByMs = dtx;

            this.RxLevelFullServing = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.CmUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.RxQualFullDl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.RxQualSubDl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.CmDl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.RxLevelSubServing = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

            this.LocatingValid = IeMeasurementDataContents.ConvertValidityFlag((byte)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));

            this.RegulationState = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Revision to decode IeMeasurementDataContents for MTR file versions later than 19.0
        /// </summary>
        private void InternalDecodeRevision220(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RxQualFullUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.BsPowerLevel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.NumRxBlocksUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.RxQualSubUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ActualTimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MeasurementRxLevServingValid = IeMeasurementDataContents.ConvertValidityFlag((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            this.SqIuf = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SqIdf = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.MsPowerLevel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            IeMtrSpeechQualityIndex sqi = new IeMtrSpeechQualityIndex();
            sqi.Decode(frame, cursor, context, this.SqIuf);
            this.SqiUl = sqi;
        }

        /// <summary>
        /// Revision to decode IeMeasurementDataContents for MTR file versions up to and including 19.0
        /// </summary>
        private void InternalDecodeRevision190(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // in version 19.0 there was 3 bits for something in the beginning
            cursor.BitPosition += 3;

            this.BsPowerLevel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            // in version 19.0 there was 2 bits here, an enumerated, reserved for future use
            cursor.BitPosition += 2;

            // in version 19.0 RxQualFullUl was 3 bits
            this.RxQualFullUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            this.RxQualSubUl = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            // If there is no logged NumRxBlocksUl value, it's assigned to 0
            this.NumRxBlocksUl = 0;

            this.ActualTimingAdvance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // in version 19.0 there was 3 bits that were not used
            cursor.BitPosition += 3;

            // should always be 2 according to specs
            this.SqIuf = 2;

            // in version 19.0 SqIdf is 0
            this.SqIdf = 0;

            this.MsPowerLevel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

            IeMtrSpeechQualityIndex sqi = new IeMtrSpeechQualityIndex();
            sqi.Decode(frame, cursor, context, 2);

            this.SqiUl = sqi;

            this.MeasurementRxLevServingValid = IeMeasurementDataContents.ConvertValidityFlag((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
    }

    /// <summary>
    /// IE containing one of three possible validity flags
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelDescriptionValidity
    {
        private Byte valid;
    
        /// <summary>
        /// 0 = invalid / NSPEC
        /// 1 = valid
        /// </summary>
        public Byte Valid
        {
            get
            {
                return this.valid;
            }

            internal set
            {
                this.valid = value;
            }
        }
    
        /// <summary>
        /// Decoding the IeChannelDescriptionValidity IE, called from DecodeInternalFrame
        /// </summary>
        /// <param name="frame">The current frame.</param>
        /// <param name="cursor">Cursor with position to where to decode from.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {	
            byte validity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (validity != 0)
            {
                Valid = 0;
            }
            else
            {
                Valid = 1;
            }
        }
    }


    /// <summary>
    /// IE containing time information
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMtrTime
    {
        private byte hour_pr;
    
        private byte minute_pr;
    
        private byte second_pr;
    
        private byte deciSecond_pr;
    
        public byte hour
        {
            get
            {
                return this.hour_pr;
            }

            internal set
            {
                this.hour_pr = value;
            }
        }
    
        public byte minute
        {
            get
            {
                return this.minute_pr;
            }

            internal set
            {
                this.minute_pr = value;
            }
        }
    
        public byte second
        {
            get
            {
                return this.second_pr;
            }

            internal set
            {
                this.second_pr = value;
            }
        }
    
        public byte deciSecond
        {
            get
            {
                return this.deciSecond_pr;
            }

            internal set
            {
                this.deciSecond_pr = value;
            }
        }
    
        /// <summary>
        /// Decoding the IeMtrTime IE,
        /// called from decode InternalFrame.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {	
            this.hour = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.minute = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.second = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.deciSecond = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}

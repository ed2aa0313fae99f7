using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeneralizedSearcher_PeakEnergy {
        public UInt16 raw
        { get; internal set; }

        public Int16 EcIo_dB_x10
        { get; internal set; }
        
        /*
            unpc: UInt16 PEAK_ENERGY[8]: UMTS peak energy, See Peak Energy description. Conditionally present.
                  byte0 - LSB of Peak 0
                  byte1 - MSB of Peak 0
                  byte2 - LSB of Peak 1
                  byte3 - MSB of Peak 1
                  ...
                  and so on
        */
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 c, Byte nc, Byte t)
        {
            raw = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Double Y = raw * Math.Pow(2.0, 2.0 * t - 3.0) / (9.0 * c * c * nc) - 1.0 / nc;

            Double EcNcLin = Math.Max(1.0e-5, Y);		// avoid log of zero
            Double EcNcdB = 10.0 * Math.Log10(EcNcLin);
           
            EcIo_dB_x10 = (Int16)(EcNcdB * 10.0);

        }
    }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
     public class IeGeneralizedSearcher_FingerEnergy {
        public UInt16 raw {
            get;
            internal set;
        }

        public Int16 EcIo_dB_x10
        {
            get;
            internal set;
        }

        /// <summary>
        ///  UInt16 Decode(AllocSize: 2..2 Bytes)
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte pilotFilterGainFactor_x128)
        {
            raw = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Double PilotFilterGain = pilotFilterGainFactor_x128 / 128.0;

            Double fingerEnergyLin = raw / 73728.0 - 0.015625 * PilotFilterGain / (2 - PilotFilterGain);
            Double fingerEnergyLinDitto = Math.Max(1.0e-5, fingerEnergyLin);		// avoid log of zero
            Double fingerEnergyDB = 10.0 * Math.Log10(fingerEnergyLinDitto);

            EcIo_dB_x10 = (Int16)(fingerEnergyDB * 10.0);
        }
    }

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeForwardChannelRadioConfiguration {

        public Byte DCCH_RC
        { get; internal set; }

        //SCH1_RC: Radio Configuration of Supplemental Channel 1, if present. See Radio Configurations
        public Byte SCH1_RC
        { get; internal set; }

        //SCH0_RC: Radio Configuration of Supplemental Channel 0, if present. See Radio Configurations
        public Byte SCH0_RC
        { get; internal set; }

        //FCH_RC: Radio Configuration of Fundamental Channel, if present. See Radio Configurations
        public Byte FCH_RC
        { get; internal set; }

        /// <summary>
        ///  void Decode(AllocSize: 2..2 Bytes)
        /// UnPack_From_b: bDCCH_RC: Radio Configuration of Dedicated Control Channel, if present.
        /// UnPack_From_b: bSCH1_RC: Radio Configuration of Supplemental Channel 1, if present.
        /// UnPack_From_b: bSCH0_RC: Radio Configuration of Supplemental Channel 0, if present.
        /// UnPack_From_b: bFCH_RC: Radio Configuration of Fundamental Channel, if present.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UInt32 rawData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            Byte[] frameFC = new Byte[2];
            Cursor c2 = new Cursor<Byte>(16, true);
            frameFC[0] = (Byte)((rawData >> 8) & 0xFF);
            frameFC[1] = (Byte)(rawData & 0xFF);

            // Unpack radio configuration
            this.DCCH_RC = (Byte)DataBitConverter.ToUInt32BigEndian(frameFC, c2, 4);
            this.SCH1_RC = (Byte)DataBitConverter.ToUInt32BigEndian(frameFC, c2, 4);
            this.SCH0_RC = (Byte)DataBitConverter.ToUInt32BigEndian(frameFC, c2, 4);
            this.FCH_RC = (Byte)DataBitConverter.ToUInt32BigEndian(frameFC, c2, 4);
        }

    }

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommGeneralizedSearcher_ActiveInfo_Details {
        /*
         * Multipath delay profile with Search42_x16 method
         * Output of searcher for specified finger
         * 
         * MaxNumPeaks: at most 8 peaks are decoded
         * 
			aub Unpack_From: bnPilotPN: finger PN offset
			aub Unpack_From: bCell: cell info
			aub Unpack_From: bNumValidPeaks: number of valid peaks
			UnPack_From_w (32): stWindowCenter: Window Center
			UnPack_From_w (32): dwSupportChannelMask: indicates which supplemental channel gains are supported
			UnPack_From_w (32): dwAbsPeakPosArray[MaxNumPeaks, at most 8]: absolute positions (in units of chips)
			unpc: aPeakEnergy: array of struct cPeakEnergy, for each peak
         */

        /***************
         * Methods
         ***************/
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSKIP {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte MaxNumPeaks, UInt16 C, Byte NC, Byte T)
        {
            this.PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Cell = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumValidPeaks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            this.WindowCenter = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
            if(this.WindowCenter > 262144) 
                context.AddRangeFaultWarning("PNSearchWindowCenter=0x", this.WindowCenter, "X", cursor.BitPosition - 32, cursor.BitPosition - 1);

            this.SupportChannelMask = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            List<UInt32> lstAbsPeakPos = new List<UInt32>(MaxNumPeaks > 8 ? 8 : MaxNumPeaks);
            for (int k = 0; (k < MaxNumPeaks) && (k < 8); ++k) {
                lstAbsPeakPos.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }
            this.AbsPeakPosArray = new ReadOnlyCollection<UInt32>(lstAbsPeakPos);

            List<IeGeneralizedSearcher_PeakEnergy> lstPeakEnergy = new List<IeGeneralizedSearcher_PeakEnergy>(MaxNumPeaks > 8 ? 8 : MaxNumPeaks);
            for (int k = 0; (k < MaxNumPeaks) && (k < 8); ++k)
            {
                IeGeneralizedSearcher_PeakEnergy peakEnergy = new IeGeneralizedSearcher_PeakEnergy();
                peakEnergy.Decode(frame, cursor, context, C, NC, T);
                lstPeakEnergy.Add(peakEnergy);
            }
            this.PeakEnergyArray = new ReadOnlyCollection<IeGeneralizedSearcher_PeakEnergy>(lstPeakEnergy);

            if (MaxNumPeaks % 2 != 0) {
                TagSKIP tagSKIP = new TagSKIP();
                tagSKIP.Decode(frame, cursor, context);
                this.OptionalSKIP = tagSKIP;
            }
        }


        /***************
         * Properties
         ***************/
        public ReadOnlyCollection<UInt32> AbsPeakPosArray {
            get {
                if (this.m_absPeakPosArray == null)
                {
                    this.m_absPeakPosArray = new ReadOnlyCollection<UInt32>(new List<UInt32>());
                }
                return this.m_absPeakPosArray;
            }
            internal set
            {
                this.m_absPeakPosArray = value;
            }
        }
        private ReadOnlyCollection<UInt32> m_absPeakPosArray;

        public ReadOnlyCollection<IeGeneralizedSearcher_PeakEnergy> PeakEnergyArray {
            get {
                if (this.m_peakEnergyArray == null){
                    this.m_peakEnergyArray = new ReadOnlyCollection<IeGeneralizedSearcher_PeakEnergy>(new List<IeGeneralizedSearcher_PeakEnergy>());
                }
                return this.m_peakEnergyArray;
            }
            internal set
            {
                this.m_peakEnergyArray = value;
            }
        }
        private ReadOnlyCollection<IeGeneralizedSearcher_PeakEnergy> m_peakEnergyArray;

        public UInt16 PilotPN
        {
            get;
            internal set;
        }

        public Byte Cell {
            get;
            internal set;
        }

        public Byte NumValidPeaks {
            get;
            internal set;
        }


        public UInt32 WindowCenter {
            get;
            internal set;
        }

        //dwSupportChannelMask: indicates which supplemental channel gains are supported
		public UInt32 SupportChannelMask {
            get ;
            internal set;
        }

        //OPTIONAL SKIP
        public TagSKIP OptionalSKIP {
            get;
            internal set;
        }
        
    }

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRxAgc {
        public SByte RX_AGC_raw {
            get;
            internal set;
        }

        public SByte RX_AGC_dBm
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RX_AGC_raw = (SByte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RX_AGC_dBm = (SByte)((RX_AGC_raw / 3.0) - 63.248);
        }
    }

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommGeneralizedSearcher_IdleDemodStatistics {

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommFingerEnergy {
        public Byte raw {
            get;
            internal set;
        }

        public Int16 EcIo_dB_x10
        {
            get;
            internal set;
        }


        /// <summary>
        /// UInt8 Decode(AllocSize: 1..1 Bytes)
        /// 'subtraction factor' is applied to correct for over estimation
        /// </summary >
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.raw > 0) {
                Double d = (10.0 * Math.Log10((Double)this.raw)) - 24.6;
                this.EcIo_dB_x10 = (Int16)((d * 10.0) - 0.5);
            }
            else {
                this.EcIo_dB_x10 = 1000;
            }

        }
    }
    
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommGeneralizedSearcher_SearcherStatus {

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Int32 rawSearcherState = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.SearcherState = (CommonSearcherState)rawSearcherState;

            cursor.Move(8);
            IeForwardChannelRadioConfiguration ieFRC = new IeForwardChannelRadioConfiguration();

            ieFRC.Decode(frame, cursor, context);
            this.Forward_RC = ieFRC;
        }

        // SearcherState: Searcher State
        public CommonSearcherState SearcherState {
            get;
            internal set;
        }

        // Forward_RC: Forward Channel Configuration
        public IeForwardChannelRadioConfiguration Forward_RC
        {
            get;
            internal set;
        }

    }
}

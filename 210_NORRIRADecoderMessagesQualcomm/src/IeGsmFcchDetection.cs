using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Container IE_GSM_FCCH_DETECTION for message GsmFcchDetTaInfoLus_v01_ind
    ///
    /// Blank: Not implemented
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmFcchDetection
    {
        private Byte m_gapStartCfn;

        private Byte m_gapStartFrameNum;

        private UInt16 m_gapStartOffset;

        private UInt16 m_carrierArfcn;

        private UInt16 m_acqStartQsOffset;

        private Byte m_numFcchToneDet;

        private Byte m_fcchToneQsOffset;

        private TagNO_SNR m_optionalNoSnr;

        private IeSnrEstimate m_optionalSnrEstimate;

        private Byte m_spare;

        /// <summary>
        /// Gets the value of field GAP_START_CFN
        /// </summary>
        public Byte GapStartCfn
        {
            get
            {
                return(this.m_gapStartCfn);
            }

            internal set
            {
                this.m_gapStartCfn = value;
            }
        }

        /// <summary>
        /// Gets the value of field GAP_START_FRAME_NUM. Max. value is 50.
        /// </summary>
        public Byte GapStartFrameNum
        {
            get
            {
                return(this.m_gapStartFrameNum);
            }

            internal set
            {
                this.m_gapStartFrameNum = value;
            }
        }

        /// <summary>
        /// Gets the value of field GAP_START_OFFSET
        /// </summary>
        public UInt16 GapStartOffset
        {
            get
            {
                return(this.m_gapStartOffset);
            }

            internal set
            {
                this.m_gapStartOffset = value;
            }
        }

        /// <summary>
        /// Gets the value of field CARRIER_ARFCN. Max. value is 1023.
        /// </summary>
        public UInt16 CarrierArfcn
        {
            get
            {
                return(this.m_carrierArfcn);
            }

            internal set
            {
                this.m_carrierArfcn = value;
            }
        }

        /// <summary>
        /// Gets the value of field ACQ_START_QS_OFFSET
        /// </summary>
        public UInt16 AcqStartQsOffset
        {
            get
            {
                return(this.m_acqStartQsOffset);
            }

            internal set
            {
                this.m_acqStartQsOffset = value;
            }
        }

        /// <summary>
        /// Gets the value of field NUM_FCCH_TONE_DET. Max. value is 124.
        /// </summary>
        public Byte NumFcchToneDet
        {
            get
            {
                return(this.m_numFcchToneDet);
            }

            internal set
            {
                this.m_numFcchToneDet = value;
            }
        }

        /// <summary>
        /// Gets the value of field FCCH_TONE_QS_OFFSET
        /// </summary>
        public Byte FcchToneQsOffset
        {
            get
            {
                return(this.m_fcchToneQsOffset);
            }

            internal set
            {
                this.m_fcchToneQsOffset = value;
            }
        }

        /// <summary>
        /// Blank: Not implemented OPTIONAL TLV
        /// </summary>
        public TagNO_SNR OptionalNO_SNR
        {
            get
            {
                return(this.m_optionalNoSnr);
            }

            internal set
            {
                this.m_optionalNoSnr = value;
            }
        }

        /// <summary>
        /// Blank: Not implemented OPTIONAL TLV
        /// </summary>
        public IeSnrEstimate OptionalSnrEstimate
        {
            get
            {
                return(this.m_optionalSnrEstimate);
            }

            internal set
            {
                this.m_optionalSnrEstimate = value;
            }
        }

        /// <summary>
        /// Gets the value of field spare
        /// </summary>
        public Byte spare
        {
            get
            {
                return(this.m_spare);
            }

            internal set
            {
                this.m_spare = value;
            }
        }

        /// <summary>
        /// This method decodes the IeGsmFcchDetection container.
        ///
        /// Blank: Not implemented
        /// </summary>
        /// <param name="frame">DataFrame containing message data</param>
        /// <param name="cursor">variable to keep track of the parsing</param>
        /// <param name="context">This parameter is used by the framework to pass around the objects that are required during the decoding</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.GapStartCfn = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.GapStartFrameNum = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.GapStartFrameNum > 50)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 38495), this.GapStartFrameNum, gnga8s.qfuvok("", 12537), (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.GapStartOffset = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CarrierArfcn = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.CarrierArfcn > 1023)
            {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 9001), this.CarrierArfcn, gnga8s.qfuvok("", 29197), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            this.AcqStartQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumFcchToneDet = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FcchToneQsOffset = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumFcchToneDet != 0)
            {
                IeSnrEstimate n;
                n = new IeSnrEstimate();
                n.Decode(frame, cursor, context);
                this.OptionalSnrEstimate = n;
            }
            else
            {
                TagNO_SNR m;
                m = new TagNO_SNR();
                m.Decode(frame, cursor, context);
                this.OptionalNO_SNR = m;
            }
            this.spare = (Byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public IeGsmFcchDetection()
        {
        }

        /// <summary>
        /// Container TAG_NO_SNR for message asdsd
        ///
        /// Blank: Not implemented
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_SNR
        {
            /// <summary>
            /// This method decodes the TagNO_SNR container.
            ///
            /// Blank: Not implemented
            /// </summary>
            /// <param name="frame">DataFrame containing message data</param>
            /// <param name="cursor">variable to keep track of the parsing</param>
            /// <param name="context">This parameter is used by the framework to pass around the objects that are required during the decoding</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }

            public TagNO_SNR()
            {
            }
        }
    }
}

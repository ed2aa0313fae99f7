namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Text;
    using System.Collections;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbourCellParamsStruct_Item {
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public Messages.SharedUtility.IeVariableBitField FREQUENCY_DIFF {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeCellSelectionStruct_11_2_20 CellSelectionParams {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.Byte FREQ_DIFF_LENGTH) {
            Messages.SharedUtility.IeVariableBitField baseFREQUENCY_DIFF = new Messages.SharedUtility.IeVariableBitField();
            baseFREQUENCY_DIFF.Decode(frame, cursor, context, (uint)(FREQ_DIFF_LENGTH + 1));
            this.FREQUENCY_DIFF = baseFREQUENCY_DIFF;

            IeCellSelectionStruct_11_2_20 baseCellSelectionParams = new IeCellSelectionStruct_11_2_20();
            baseCellSelectionParams.Decode(frame, cursor, context);
            this.CellSelectionParams = baseCellSelectionParams;

        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIuModeOnlyCellSelectionStruct {
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeBsic_6bit bsic {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Byte CELL_BAR_QUALIFY_3 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Byte SAME_RA_AS_SERVING_CELL {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRXLEV {
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte GPRS_RXLEV_ACCESS_MIN {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte GPRS_MS_TXPWR_MAX_CCH {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.GPRS_RXLEV_ACCESS_MIN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.GPRS_MS_TXPWR_MAX_CCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeIuModeOnlyCellSelectionStruct.TagRXLEV OptionalRXLEV {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTEMP_OFFSET {
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte GPRS_TEMPORARY_OFFSET {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte GPRS_PENALTY_TIME {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.GPRS_TEMPORARY_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.GPRS_PENALTY_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeIuModeOnlyCellSelectionStruct.TagTEMP_OFFSET OptionalTEMP_OFFSET {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagREFLECT_OFFSET {
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte GPRS_RESELECT_OFFSET {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.GPRS_RESELECT_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeIuModeOnlyCellSelectionStruct.TagREFLECT_OFFSET OptionalREFLECT_OFFSET {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeHcsStruct OptionalHcsParams {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeSI13_PBCCH_LOCATION_Struct Optionalsi13PbcchLocationStruct {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeBsic_6bit basebsic = new IeBsic_6bit();
            basebsic.Decode(frame, cursor, context);
            this.bsic = basebsic;

            this.CELL_BAR_QUALIFY_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            this.SAME_RA_AS_SERVING_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagRXLEV baseOptionalRXLEV = new TagRXLEV();
                baseOptionalRXLEV.Decode(frame, cursor, context);
                this.OptionalRXLEV = baseOptionalRXLEV;

            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagTEMP_OFFSET baseOptionalTEMP_OFFSET = new TagTEMP_OFFSET();
                baseOptionalTEMP_OFFSET.Decode(frame, cursor, context);
                this.OptionalTEMP_OFFSET = baseOptionalTEMP_OFFSET;

            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagREFLECT_OFFSET baseOptionalREFLECT_OFFSET = new TagREFLECT_OFFSET();
                baseOptionalREFLECT_OFFSET.Decode(frame, cursor, context);
                this.OptionalREFLECT_OFFSET = baseOptionalREFLECT_OFFSET;

            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeHcsStruct baseOptionalHcsParams = new IeHcsStruct();
                baseOptionalHcsParams.Decode(frame, cursor, context);
                this.OptionalHcsParams = baseOptionalHcsParams;

            }

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeSI13_PBCCH_LOCATION_Struct baseOptionalsi13PbcchLocationStruct = new IeSI13_PBCCH_LOCATION_Struct();
                baseOptionalsi13PbcchLocationStruct.Decode(frame, cursor, context);
                this.Optionalsi13PbcchLocationStruct = baseOptionalsi13PbcchLocationStruct;

            }

        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAckNackDescription_ReceivedBlockBitmap {
        private System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> m_ackedBlocks;
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> AckedBlocks {
            get {
                if ((this.m_ackedBlocks == null)) {
                    this.m_ackedBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>((System.Collections.Generic.IList<System.Byte>)(new System.Collections.Generic.List<System.Byte>()));
                }
                return this.m_ackedBlocks;
            }
            internal set {
                this.m_ackedBlocks = value;
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.UInt16 RBB_1 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.UInt16 RBB_2 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.UInt16 RBB_3 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.UInt16 RBB_4 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.Byte SSN) {
            bool[] BSNinRange = new bool[64];

            int xsavedOffset = cursor.BitPosition;
            for (int x = 0; x < 64; x++)
            {
                bool temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,  1) == 1;
                BSNinRange[63-x] = temp;
            }
            cursor.BitPosition = xsavedOffset;

            this.RBB_1 = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            this.RBB_2 = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            this.RBB_3 = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            this.RBB_4 = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            System.Collections.Generic.List<System.Byte> BsnAckedList = new System.Collections.Generic.List<System.Byte>();
            for (int bi = 63; bi >= 0; bi--)
            {
                if (BSNinRange[bi])
                {
                    int currentBSN = SSN - bi - 1;
                    if (currentBSN < 0)
                        currentBSN += 128;
                    BsnAckedList.Add((byte)currentBSN);
                }
            }
            this.AckedBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BsnAckedList);

        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeP0 {
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Byte p0 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.p0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNonGprsCellOptions_ExtensionInformation {
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Byte extensionLength {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Byte ECSC {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagECSR {
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte _3G_ECSR {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._3G_ECSR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeNonGprsCellOptions_ExtensionInformation.TagECSR OptionalECSR {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public Messages.SharedUtility.IeDummyIE Optionaldefault_3G_ECSR {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            (this.extensionLength) = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

            cursor.PushBitLimit(extensionLength + 1);
            try {
                (this.ECSC) = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if ((cursor.BitsLeft) > 0) {
                    TagECSR baseOptionalECSR = new TagECSR();
                    baseOptionalECSR.Decode(frame, cursor, context);
                    this.OptionalECSR = baseOptionalECSR;

                }
                else {
                    Messages.SharedUtility.IeDummyIE baseOptionaldefault_3G_ECSR = new Messages.SharedUtility.IeDummyIE();
                    baseOptionaldefault_3G_ECSR.Decode(frame, cursor, context);
                    this.Optionaldefault_3G_ECSR = baseOptionaldefault_3G_ECSR;

                }
            } finally {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRemoved_3GCell_DescriptionStruct {

        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class N1_ArrayElement {
            private System.Collections.ObjectModel.ReadOnlyCollection<IeRemoved_3GCell_DescriptionStruct_Info> m_n2_Array;
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte N2 {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<IeRemoved_3GCell_DescriptionStruct_Info> N2_Array {
                get {
                    if ((this.m_n2_Array == null)) {
                        this.m_n2_Array = new System.Collections.ObjectModel.ReadOnlyCollection<IeRemoved_3GCell_DescriptionStruct_Info>((System.Collections.Generic.IList<IeRemoved_3GCell_DescriptionStruct_Info>)(new System.Collections.Generic.List<IeRemoved_3GCell_DescriptionStruct_Info>()));
                    }
                    return this.m_n2_Array;
                }
                internal set {
                    this.m_n2_Array = value;
                }
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.N2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                int totalElementsToDecode_N2_Array = (1+this.N2) <= 33?(int)(1 + this.N2):33;
                List<IeRemoved_3GCell_DescriptionStruct_Info> d_N2_Array = new List<IeRemoved_3GCell_DescriptionStruct_Info>(totalElementsToDecode_N2_Array);
                for (int iterN2_Array = 0; iterN2_Array < 33 && iterN2_Array < (1+this.N2); iterN2_Array ++) {
                    IeRemoved_3GCell_DescriptionStruct_Info decodedItem = new IeRemoved_3GCell_DescriptionStruct_Info();
                    decodedItem.Decode(frame, cursor, context);
                    d_N2_Array.Add(decodedItem);
                }
                this.N2_Array = new System.Collections.ObjectModel.ReadOnlyCollection<IeRemoved_3GCell_DescriptionStruct_Info>(d_N2_Array);
            }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<N1_ArrayElement> m_n1_Array;
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Byte N1 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<N1_ArrayElement> N1_Array {
            get {
                if ((this.m_n1_Array == null)) {
                    this.m_n1_Array = new System.Collections.ObjectModel.ReadOnlyCollection<N1_ArrayElement>((System.Collections.Generic.IList<N1_ArrayElement>)(new System.Collections.Generic.List<N1_ArrayElement>()));
                }
                return this.m_n1_Array;
            }
            internal set {
                this.m_n1_Array = value;
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.N1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            int totalElementsToDecode_N1_Array = (1+this.N1) <= 5?(int)(1 + this.N1):5;
            List<N1_ArrayElement> d_N1_Array = new List<N1_ArrayElement>(totalElementsToDecode_N1_Array);
            for (int iterN1_Array = 0; iterN1_Array < 5 && iterN1_Array < (1+this.N1); iterN1_Array ++) {
                N1_ArrayElement decodedItem = new N1_ArrayElement();
                decodedItem.Decode(frame, cursor, context);
                d_N1_Array.Add(decodedItem);
            }
            this.N1_Array = new System.Collections.ObjectModel.ReadOnlyCollection<N1_ArrayElement>(d_N1_Array);
        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIuModeCellSelectionStruct {
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Byte CELL_BAR_QUALIFY_3 {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeSI13_PBCCH_LOCATION_Struct Optionalsi13PbcchLocationStruct {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.CELL_BAR_QUALIFY_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                IeSI13_PBCCH_LOCATION_Struct baseOptionalsi13PbcchLocationStruct = new IeSI13_PBCCH_LOCATION_Struct();
                baseOptionalsi13PbcchLocationStruct.Decode(frame, cursor, context);
                this.Optionalsi13PbcchLocationStruct = baseOptionalsi13PbcchLocationStruct;

            }

        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAddFrequencyListStruct {
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.UInt16 START_FREQUENCY {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeGsmBsic_6bit bsic {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagADDED_FREQ {

            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class freqsElement {
                /// <summary>
                /// No comment provided by Engineer.
                /// </summary>
                public Messages.SharedUtility.IeVariableBitField OptionalCcoFrequencyDiff {
                    get;
                    internal set;
                }
                /// <summary>
                /// No comment provided by Engineer.
                /// </summary>
                public Messages.SharedUtility.IeVariableBitField OptionalPmoFrequencyDiff {
                    get;
                    internal set;
                }
                /// <summary>
                /// No comment provided by Engineer.
                /// </summary>
                public IeGsmBsic_6bit bsic {
                    get;
                    internal set;
                }
                /// <summary>
                /// No comment provided by Engineer.
                /// </summary>
                public IeCellSelectionStruct_11_2_4 OptionalcellSelectionStruct {
                    get;
                    internal set;
                }
                /// <summary>
                /// No comment provided by Engineer.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.UInt16 calledFromSection, System.Byte FREQ_DIFF_LENGTH) {
                    // There is special handling for the next IE based on section looking back
                    if (calledFromSection == 11204)
                    {
                        Messages.SharedUtility.IeVariableBitField baseOptionalCcoFrequencyDiff = new Messages.SharedUtility.IeVariableBitField();
                        baseOptionalCcoFrequencyDiff.Decode(frame, cursor, context, (uint)(FREQ_DIFF_LENGTH));
                        this.OptionalCcoFrequencyDiff = baseOptionalCcoFrequencyDiff;
                    }
                    // There is special handling for the next IE based on section looking back
                    else if (calledFromSection == 11209)
                    {
                        Messages.SharedUtility.IeVariableBitField baseOptionalPmoFrequencyDiff = new Messages.SharedUtility.IeVariableBitField();
                        baseOptionalPmoFrequencyDiff.Decode(frame, cursor, context, (uint)(FREQ_DIFF_LENGTH + 1));
                        this.OptionalPmoFrequencyDiff = baseOptionalPmoFrequencyDiff;
                    }

                    IeGsmBsic_6bit basebsic = new IeGsmBsic_6bit();
                    basebsic.Decode(frame, cursor, context);
                    this.bsic = basebsic;

                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        IeCellSelectionStruct_11_2_4 baseOptionalcellSelectionStruct = new IeCellSelectionStruct_11_2_4();
                        baseOptionalcellSelectionStruct.Decode(frame, cursor, context);
                        this.OptionalcellSelectionStruct = baseOptionalcellSelectionStruct;

                    }

                }
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<freqsElement> m_freqs;
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public IeCellSelectionStruct_11_2_4 cellSelectionParams {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte NR_OF_FREQUENCIES {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte FREQ_DIFF_LENGTH {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<freqsElement> freqs {
                get {
                    if ((this.m_freqs == null)) {
                        this.m_freqs = new System.Collections.ObjectModel.ReadOnlyCollection<freqsElement>((System.Collections.Generic.IList<freqsElement>)(new System.Collections.Generic.List<freqsElement>()));
                    }
                    return this.m_freqs;
                }
                internal set {
                    this.m_freqs = value;
                }
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.UInt16 calledFromSection) {
                IeCellSelectionStruct_11_2_4 basecellSelectionParams = new IeCellSelectionStruct_11_2_4();
                basecellSelectionParams.Decode(frame, cursor, context);
                this.cellSelectionParams = basecellSelectionParams;

                this.NR_OF_FREQUENCIES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

                this.FREQ_DIFF_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                int totalElementsToDecode_freqs = ((long)this.NR_OF_FREQUENCIES) > 32?32:(int)this.NR_OF_FREQUENCIES;
                List<freqsElement> d_freqs = new List<freqsElement>(totalElementsToDecode_freqs);
                for (int iterfreqs = 0; iterfreqs < 32 && iterfreqs < this.NR_OF_FREQUENCIES; iterfreqs ++) {
                    freqsElement decodedItem = new freqsElement();
                    decodedItem.Decode(frame, cursor, context, calledFromSection, FREQ_DIFF_LENGTH);
                    d_freqs.Add(decodedItem);
                }
                this.freqs = new System.Collections.ObjectModel.ReadOnlyCollection<freqsElement>(d_freqs);
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeAddFrequencyListStruct.TagADDED_FREQ OptionalADDED_FREQ {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.UInt16 calledFromSection) {
            this.START_FREQUENCY = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

            IeGsmBsic_6bit basebsic = new IeGsmBsic_6bit();
            basebsic.Decode(frame, cursor, context);
            this.bsic = basebsic;

            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagADDED_FREQ baseOptionalADDED_FREQ = new TagADDED_FREQ();
                baseOptionalADDED_FREQ.Decode(frame, cursor, context, calledFromSection);
                this.OptionalADDED_FREQ = baseOptionalADDED_FREQ;

            }

        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeLsaParameters_IdList {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeLSA_Identity> m_lSA_IDs;
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeLSA_Identity> LSA_IDs {
            get {
                if ((this.m_lSA_IDs == null)) {
                    this.m_lSA_IDs = new System.Collections.ObjectModel.ReadOnlyCollection<IeLSA_Identity>((System.Collections.Generic.IList<IeLSA_Identity>)(new System.Collections.Generic.List<IeLSA_Identity>()));
                }
                return this.m_lSA_IDs;
            }
            internal set {
                this.m_lSA_IDs = value;
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            int totalElementsToDecode_LSA_IDs = 64;
            List<IeLSA_Identity> d_LSA_IDs = new List<IeLSA_Identity>(totalElementsToDecode_LSA_IDs);
            for (int iterLSA_IDs = 0; iterLSA_IDs < 64 && ((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)) == 1; iterLSA_IDs ++) {
                IeLSA_Identity decodedItem = new IeLSA_Identity();
                decodedItem.Decode(frame, cursor, context);
                d_LSA_IDs.Add(decodedItem);
            }
            this.LSA_IDs = new System.Collections.ObjectModel.ReadOnlyCollection<IeLSA_Identity>(d_LSA_IDs);
        }
    }

    /// <summary>
    /// No comment provided by Engineer.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_RTD6Struct {
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID {
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public System.Byte RTD {
                get;
                internal set;
            }
            /// <summary>
            /// No comment provided by Engineer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.RTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public IeRLC_RTD6Struct.TagVALID OptionalVALID {
            get;
            internal set;
        }
        /// <summary>
        /// No comment provided by Engineer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                TagVALID baseOptionalVALID = new TagVALID();
                baseOptionalVALID.Decode(frame, cursor, context);
                this.OptionalVALID = baseOptionalVALID;

            }

        }
    }
}

using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represent structure of Infomation element per cell
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePerCellStructure
    {
        #region Properties & Field

        private byte? _optCarrierIndex;
        /// <summary>
        ///  Carrier Index
        /// Availability: version >= 8. Absent for versions 1-7
        /// </summary>
        public byte? OptionalCarrierIndex
        {
            get { return _optCarrierIndex; }
            internal set { _optCarrierIndex = value; }
        }

        private byte _cellIDX;
        /// <summary>
        /// Index for this cell. Valid range is 0 to 10.
        /// Availability: All versions
        /// </summary>
        public byte CELL_IDX
        {
            get { return _cellIDX; }
            internal set { _cellIDX = value; }
        }

        private TagScVersion1 _optTagScVersion;
        /// <summary>
        /// Cell SC version for version 1
        /// Availability: Single Carrier only.
        /// </summary>
        public TagScVersion1 OptionalScVersion1
        {
            get { return _optTagScVersion; }
            internal set { _optTagScVersion = value; }
        }


        private TagScVersionLatherThanV1 _ScVersLater1;
        /// <summary>
        /// Cell SC version for version > 1
        /// Availability: Single Carrier version > 1.
        /// </summary>
        public TagScVersionLatherThanV1 OptionalScVersionLatherThanV1
        {
            get { return _ScVersLater1; }
            internal set { _ScVersLater1 = value; }
        }

        private byte? _optxTimeOffset;
        /// <summary>
        /// Cell transmit time offset in 1/8 of chip8x resolution. Multiply by 0.125 to get chips resolution.
        /// Availability: Single Carrier version >= 8.
        /// </summary>
        public byte? OptionalTransmitTimeOffset
        {
            get { return _optxTimeOffset; }
            internal set { _optxTimeOffset = value; }
        }

        private byte _mimoServ;
        /// <summary>
        /// MIMO Service indicator for this cell
        /// 0 -> Not a MIMO Cell
        /// Non-Zero -> MIMO Cell
        /// Availability: All versions.
        /// </summary>
        public byte MIMOServiceOnThisCell
        {
            get { return _mimoServ; }
            internal set { _mimoServ = value; }
        }

        private byte _mbmsServ;
        /// <summary>
        /// MBMS Service indicator for this cell
        /// 0 -> Not a MBMS Cell
        /// Non-Zero -> MBMS Cell
        /// </summary>
        public byte MBMSServiceOnThisCell
        {
            get { return _mbmsServ; }
            internal set { _mbmsServ = value; }
        }

        private byte _nbrServ;
        /// <summary>
        /// NBR Service indicator for this cell
        /// 0 -> Not a NBR Cell
        /// Non-Zero -> NBR Cell
        /// </summary>
        public byte NBRServiceOnThisCell
        {
            get { return _nbrServ; }
            internal set { _nbrServ = value; }
        }

        private byte _r99AsetServ;
        /// <summary>
        /// R99 ASET Service indicator for this cell
        /// 0 -> Not a R99 ASET Cell
        /// Non-Zero -> R99 ASET Cell
        /// </summary>
        public byte R99ASETServiceOnThisCell
        {
            get { return _r99AsetServ; }
            internal set { _r99AsetServ = value; }
        }

        private byte _hsupaServ;
        /// <summary>
        /// HSUPA Serving Status indicator for this cell
        /// 0 -> No HSUPA
        /// 1 -> Non Serving HSUPA Cell
        /// 2 -> Serving HSUPA Cell
        /// </summary>
        public byte HSUPAServiceOnThisCell
        {
            get { return _hsupaServ; }
            internal set { _hsupaServ = value; }
        }


        private byte _hsdpaServ;
        /// <summary>
        /// HSDPA Serving Status indicator for this cell
        /// 0 -> No HSDPA
        /// 1 -> Non Serving HSDPA Cell
        /// 2 -> Serving HSDPA Cell
        /// </summary>
        public byte HSDPAServiceOnThisCell
        {
            get { return _hsdpaServ; }
            internal set { _hsdpaServ = value; }
        }

        private TagVersion1 _tagVersion1;
        /// <summary>
        /// Active set info for version 1
        /// </summary>
        public TagVersion1 OptionalVersion1
        {
            get { return _tagVersion1; }
            internal set { _tagVersion1 = value; }
        }

        private TagVersionLatherThanV1 _TagVersionLater1;
        /// <summary>
        /// Active set info for versions > 1
        /// </summary>
        public TagVersionLatherThanV1 OptionalVersionLatherThanV1
        {
            get { return _TagVersionLater1; }
            internal set { _TagVersionLater1 = value; }
        }

        private byte _primaryCpichRefFinger;
        /// <summary>
        /// Search Engine reference finger for primary CPICH filter corresponding to this cell in samples resolution
        /// </summary>
        public byte PrimaryCPICHbasedReferenceFinger
        {
            get { return _primaryCpichRefFinger; }
            internal set { _primaryCpichRefFinger = value; }
        }

        private byte _secondCpichRefFinger;
        /// <summary>
        /// Search Engine reference finger for secondary CPICH filter corresponding to this cell in samples resolution
        /// </summary>
        public byte SecondaryCPICHbasedReferenceFinger
        {
            get { return _secondCpichRefFinger; }
            internal set { _secondCpichRefFinger = value; }
        }

        private uint _cellRefPosFrmSearcher;
        /// <summary>
        /// Fractional Chip Cell Reference Position (Fcell) from Searcher7 in samples resolution
        /// </summary>
        public uint CellReferencePositionFromSearcher
        {
            get { return _cellRefPosFrmSearcher; }
            internal set { _cellRefPosFrmSearcher = value; }
        }

        private byte _ovsfCodeOfSecCpich;
        /// <summary>
        /// OVSF code of the secondary CPICH.
        /// </summary>
        public byte OVSFcodeOfTheSecondaryCPICH
        {
            get { return _ovsfCodeOfSecCpich; }
            internal set { _ovsfCodeOfSecCpich = value; }
        }

        private ushort? _optActchannelBitMask_16;
        /// <summary>
        /// Active Physical Channels Bit Mask of 16 bits. LSB is for Tx Antenna Index 0.
        /// 0 -> Not CLPC active
        /// 1 -> CLPC active
        /// Availability: Single Carrier version <= 7.
        /// </summary>
        public ushort? OptionalActivePhysicalChannelsBitmask_16Bits
        {
            get { return _optActchannelBitMask_16; }
            internal set { _optActchannelBitMask_16 = value; }
        }


        private uint? _optActiveChannelBitMask_32;
        /// <summary>
        /// Active Physical Channels Bit Mask of 32 bits. LSB is for Tx Antenna Index 0.
        /// 0 -> Not CLPC active
        /// 1 -> CLPC active
        /// Availability: Single Carrier version > 7.
        /// </summary>
        public uint? OptionalActivePhysicalChannelsBitmask_32Bits
        {
            get { return _optActiveChannelBitMask_32; }
            internal set { _optActiveChannelBitMask_32 = value; }
        }
        #endregion Properties & Field

        #region Function

        /// <summary>
        /// Method to decode IePerCellStructure value from array of bytes.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor from point.</param>
        /// <param name="context">Decoder context.</param>
        /// <param name="VersionNum">Version of the message.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNum)
        {
            if (VersionNum >= 8)
            {
                this.OptionalCarrierIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            this.CELL_IDX = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.CELL_IDX > 10)
            {
                context.AddRangeFaultWarning("Decoder", this.CELL_IDX, " Cell Index should be in range of 0 to 10. But Decoder found,",
                                     cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (VersionNum <= 1)
            {
                //  old_sc_version_struct (Available only with Single Carrier version 1)

                TagScVersion1 TagScVersion = new TagScVersion1();
                TagScVersion.Decode(frame, cursor, context);
                this.OptionalScVersion1 = TagScVersion;
            }

            if (VersionNum > 1)
            {
                // sc_version_struct (Available only with Single Carrier version > 1)
                TagScVersionLatherThanV1 tagScVersionV1 = new TagScVersionLatherThanV1();
                tagScVersionV1.Decode(frame, cursor, context);
                this.OptionalScVersionLatherThanV1 = tagScVersionV1;
            }

            if (VersionNum >= 8)
            {
                this.OptionalTransmitTimeOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            cursor.Move(2);

            this.MIMOServiceOnThisCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.MBMSServiceOnThisCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.NBRServiceOnThisCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.R99ASETServiceOnThisCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.HSUPAServiceOnThisCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.HSDPAServiceOnThisCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (VersionNum <= 1)
            {
                TagVersion1 tagVersion1 = new TagVersion1();
                tagVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = tagVersion1;
            }

            if (VersionNum > 1)
            {
                TagVersionLatherThanV1 tagVersionLater1 = new TagVersionLatherThanV1();
                tagVersionLater1.Decode(frame, cursor, context, VersionNum);
                this.OptionalVersionLatherThanV1 = tagVersionLater1;
            }

            if (VersionNum == 2)
                cursor.Move(8);

            this.PrimaryCPICHbasedReferenceFinger = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SecondaryCPICHbasedReferenceFinger = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (VersionNum >= 4)
            {
                cursor.Move(24);
            }

            this.CellReferencePositionFromSearcher = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            this.OVSFcodeOfTheSecondaryCPICH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (VersionNum > 7)
            {
                this.OptionalActivePhysicalChannelsBitmask_32Bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            else
            {
                this.OptionalActivePhysicalChannelsBitmask_16Bits = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

            if (VersionNum >= 4 || VersionNum == 2)
                cursor.Move(32);
            else
                cursor.Move(40);
        }

        #endregion Function

        #region Supported class

        /// <summary>
        /// Represent structure of TAG_sc version 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagScVersion1
        {
            #region Properties & Field

            private ushort _primaryScrambleCodeIndex;
            /// <summary>
            /// Primary Scrambling Code Index(Primary Scrambling Code/16) of the cell.(0 to 511)
            /// </summary>
            public ushort PrimaryScramblingCodeIndex
            {
                get { return _primaryScrambleCodeIndex; }
                internal set { _primaryScrambleCodeIndex = value; }
            }

            private byte _secondaryScrambleCodeIndex;
            /// <summary>
            ///  Secondary Scrambling Code Index(Secondary Scrambling Code/16) of the cell.(0 to 15)
            /// </summary>
            public byte SecondaryScramblingCodeIndex
            {
                get { return _secondaryScrambleCodeIndex; }
                internal set { _secondaryScrambleCodeIndex = value; }
            }


            #endregion Properties & Field

            #region Function

            /// <summary>
            /// Method to decode TagScVersion1 value from array of bytes.
            /// </summary>
            /// <param name="frame">Data frame.</param>
            /// <param name="cursor">Cursor from point.</param>
            /// <param name="context">Decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                // Move reserved shift bits  
                cursor.Move(3);

                this.PrimaryScramblingCodeIndex = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                this.SecondaryScramblingCodeIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            }
            #endregion Functions
        }

        /// <summary>
        /// Represent structure of TAG_sc version 
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagScVersionLatherThanV1
        {
            #region Properties & Field

            private ushort _primaryScrambleCodeIndex;
            /// <summary>
            /// Primary Scrambling Code Index(Primary Scrambling Code/16) of the cell.(0 to 511)
            /// </summary>
            public ushort PrimaryScramblingCodeIndex
            {
                get { return _primaryScrambleCodeIndex; }
                internal set { _primaryScrambleCodeIndex = value; }
            }

            private byte _secondaryScrambleCodeIndex;
            /// <summary>
            ///  Secondary Scrambling Code Index(Secondary Scrambling Code/16) of the cell.(0 to 15)
            /// </summary>
            public byte SecondaryScramblingCodeIndex
            {
                get { return _secondaryScrambleCodeIndex; }
                internal set { _secondaryScrambleCodeIndex = value; }
            }


            #endregion Properties & Field

            #region Function

            /// <summary>
            /// Method to decode TagScVersionLatherThanV1 value from array of bytes.
            /// </summary>
            /// <param name="frame">Data frame.</param>
            /// <param name="cursor">Cursor from point.</param>
            /// <param name="context">Decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint tagScData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] tempData = new byte[2];
                tempData[0] = (byte)((tagScData >> 8) & 0xFF);
                tempData[1] = (byte)(tagScData & 0xFF);

                Cursor tagCursor = new Cursor<byte>(16, true);

                tagCursor.Move(3);
                this.PrimaryScramblingCodeIndex = (ushort)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 9);
                this.SecondaryScramblingCodeIndex = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 4);
            }
            #endregion Functions
        }

        /// <summary>
        /// Represent structure of tag_version1 for Active Set Info of version 1
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagVersion1
        {
            #region Properties & Field

            private byte _txDiversityInfo;
            /// <summary>
            /// Tx Diversity information
            /// 00b -> Default value
            /// 01b -> Open loop Tx Diversity Mode 1 case
            /// 10b -> Open loop Tx Diversity Mode 2 case
            /// 11b -> No open loop Tx diversity
            /// </summary>
            public byte TxDiversityInfo
            {
                get { return _txDiversityInfo; }
                internal set { _txDiversityInfo = value; }
            }

            private byte _secondaryCPICHPhaseReferenceEnabled;
            /// <summary>
            /// Indcate is Secondary CPICH Phase Reference Enabled
            /// 0 -> Secondary CPICH Phase Reference Disabled
            /// 1 -> Secondary CPICH Phase Reference Enabled	
            /// </summary>
            public byte SecondaryCPICHPhaseReferenceEnabled
            {
                get { return _secondaryCPICHPhaseReferenceEnabled; }
                internal set { _secondaryCPICHPhaseReferenceEnabled = value; }
            }

            private byte _primaryCPICHPhaseReferenceEnabled;
            /// <summary>
            /// Indcate is Primary CPICH Phase Reference Enabled
            /// 0 -> Primary CPICH Phase Reference Disabled
            /// 1 -> Primary CPICH Phase Reference Enabled
            /// </summary>
            public byte PrimaryCPICHPhaseReferenceEnabled
            {
                get { return _primaryCPICHPhaseReferenceEnabled; }
                internal set { _primaryCPICHPhaseReferenceEnabled = value; }
            }


            private byte _r99AsetReferenceCell;
            /// <summary>
            /// Indicate is R99 ASET Reference Cell
            /// 0 -> Not a R99 ASET reference cell
            /// 1 -> R99 ASET Reference Cell
            /// </summary>
            public byte R99ASETReferenceCell
            {
                get { return _r99AsetReferenceCell; }
                internal set { _r99AsetReferenceCell = value; }
            }

            private byte _mbmsServingCell;
            /// <summary>
            /// MBMS Serving Cell Status
            /// 0 -> Not a MBMS serving cell
            /// 1 -> MBMS Serving Cell
            /// </summary>
            public byte MBMSServingCell
            {
                get { return _mbmsServingCell; }
                internal set { _mbmsServingCell = value; }
            }

            private byte _eulServingCell;
            /// <summary>
            /// EUL Serving Status
            /// 0 -> Not an EUL serving cell
            /// 1 -> EUL Serving Cell
            /// </summary>
            public byte EULServingCell
            {
                get { return _eulServingCell; }
                internal set { _eulServingCell = value; }
            }


            private byte _eulrgIndex;
            /// <summary>
            /// Indcate is EUL RG Index
            /// </summary>
            public byte EULRGIndex
            {
                get { return _eulrgIndex; }
                internal set { _eulrgIndex = value; }
            }


            private byte _tmpPCIndex;
            /// <summary>
            /// Indcate is TPC Index
            /// </summary>
            public byte TPCIndex
            {
                get { return _tmpPCIndex; }
                internal set { _tmpPCIndex = value; }
            }

            #endregion Properties & Field

            #region Function

            /// <summary>
            /// Method to decode TagVersion1 value from array of bytes.
            /// </summary>
            /// <param name="frame">Data frame.</param>
            /// <param name="cursor">Cursor from point.</param>
            /// <param name="context">Decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //reserved
                cursor.Move(3);

                this.TxDiversityInfo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.SecondaryCPICHPhaseReferenceEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.PrimaryCPICHPhaseReferenceEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.R99ASETReferenceCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MBMSServingCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.EULServingCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.EULRGIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.TPCIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }

            #endregion Functions
        }

        /// <summary>
        /// Represent structure of tag_version for Active Set Info of versions later than 1
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagVersionLatherThanV1
        {
            #region Properties & Field

            private byte? _OptionalTdDetectionPending;
            /// <summary>
            /// TD detection status
            /// 0 -> No TD-SCDMA Pilot pending
            /// 1 -> TD-SCDMA Pilot pending for at least one Cell
            /// Ayailability: versions > 2
            /// </summary>
            public byte? OptionalTdDetectionPending
            {
                get { return _OptionalTdDetectionPending; }
                internal set { _OptionalTdDetectionPending = value; }
            }

            private byte _txDiversityInfo;
            /// <summary>
            /// Tx Diversity information
            /// 00b -> Default value
            /// 01b -> Open loop Tx Diversity Mode 1 case
            /// 10b -> Open loop Tx Diversity Mode 2 case
            /// 11b -> No open loop Tx diversity
            /// </summary>
            public byte TxDiversityInfo
            {
                get { return _txDiversityInfo; }
                internal set { _txDiversityInfo = value; }
            }

            private byte _secondaryCPICHPhaseReferenceEnabled;
            /// <summary>
            /// Indcate is Secondary CPICH Phase Reference Enabled
            /// 0 Secondary CPICH Phase Reference Disabled
            /// 1 Secondary CPICH Phase Reference Enabled	
            /// </summary>
            public byte SecondaryCPICHPhaseReferenceEnabled
            {
                get { return _secondaryCPICHPhaseReferenceEnabled; }
                internal set { _secondaryCPICHPhaseReferenceEnabled = value; }
            }

            private byte _primaryCPICHPhaseReferenceEnabled;
            /// <summary>
            /// Indcate is Primary CPICH Phase Reference Enabled
            /// 0 Primary CPICH Phase Reference Disabled
            /// 1 Primary CPICH Phase Reference Enabled	
            /// </summary>
            public byte PrimaryCPICHPhaseReferenceEnabled
            {
                get { return _primaryCPICHPhaseReferenceEnabled; }
                internal set { _primaryCPICHPhaseReferenceEnabled = value; }
            }


            private byte _r99AsetReferenceCell;
            /// <summary>
            /// Indicate is R99 ASET Reference Cell
            /// 0 -> Not a R99 ASET reference cell
            /// 1 -> R99 ASET Reference Cell
            /// </summary>
            public byte R99ASETReferenceCell
            {
                get { return _r99AsetReferenceCell; }
                internal set { _r99AsetReferenceCell = value; }
            }

            private byte _mbmsServingCell;
            /// <summary>
            /// MBMS Serving Cell Status
            /// 0 -> Not a MBMS serving cell
            /// 1 -> MBMS Serving Cell
            /// </summary>
            public byte MBMSServingCell
            {
                get { return _mbmsServingCell; }
                internal set { _mbmsServingCell = value; }
            }

            private byte _eulServingCell;
            /// <summary>
            /// EUL Serving Status
            /// 0 -> Not an EUL serving cell
            /// 1 -> EUL Serving Cell
            /// </summary>
            public byte EULServingCell
            {
                get { return _eulServingCell; }
                internal set { _eulServingCell = value; }
            }


            private byte _eulrgIndex;
            /// <summary>
            /// EUL Relative Grant Channel Index
            /// </summary>
            public byte EULRGIndex
            {
                get { return _eulrgIndex; }
                internal set { _eulrgIndex = value; }
            }


            private byte _tmpPCIndex;
            /// <summary>
            /// TPC Index for faster closed loop power control
            /// </summary>
            public byte TPCIndex
            {
                get { return _tmpPCIndex; }
                internal set { _tmpPCIndex = value; }
            }

            #endregion Properties & Field

            #region Function

            /// <summary>
            /// Method to decode TagVersionLatherThanV1 value from array of bytes.
            /// </summary>
            /// <param name="frame">Data frame.</param>
            /// <param name="cursor">Cursor from point.</param>
            /// <param name="context">Decoder context.</param>
            /// <param name="VersionNum">Version of the message.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNum)
            {
                uint tagVersionData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] tempData = new byte[2];
                tempData[0] = (byte)((tagVersionData >> 8) & 0xFF);
                tempData[1] = (byte)(tagVersionData & 0xFF);

                Cursor tagCursor = new Cursor<byte>(16, true);

                if (VersionNum <= 2)
                {
                    tagCursor.Move(3);
                }
                else
                {
                    tagCursor.Move(2);

                    this.OptionalTdDetectionPending = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 1);
                }

                this.TxDiversityInfo = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 2);

                this.SecondaryCPICHPhaseReferenceEnabled = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 1);
                this.PrimaryCPICHPhaseReferenceEnabled = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 1);
                this.R99ASETReferenceCell = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 1);
                this.MBMSServingCell = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 1);

                this.EULServingCell = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 1);
                this.EULRGIndex = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 3);
                this.TPCIndex = (byte)DataBitConverter.ToUInt32BigEndian(tempData, tagCursor, 3);
            }


            #endregion Functions
        }
        #endregion Spported Classes
    }

}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This IE represents the N-Cell Search Request subpacket.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighborCellSearchRequestSubpacket
    {

        #region Private Members

        private byte _numBlockedCells;

        private byte _numHalfFrames;

        private byte _halfGap;

        private byte _maxSssPks;

        private CellCyclicPrefixType _cpType;

        private byte _numSfSrchWind;

        private byte _maxResults;

        private NeighborBlackListIndex _neighborBlackListIndex;

        private RxAntennaBitMask _rxAntennaBitMask;

        private SrchPruningEnum _srchPruningEnum;

        private SrchSysSyncEnum _srchSysSyncEnum;

        private SrchFddTddMode _srchFddTddMode;

        private ReadOnlyCollection<ushort> _optionalNeighborCellids;

        private IeDummyIE _optionalUnknownVersion;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the number blocked cells.
        /// </summary>
        public byte NumBlockedCells
        {
            get { return _numBlockedCells; }
            internal set { _numBlockedCells = value; }
        }

        /// <summary>
        /// Gets the num half frames.
        /// </summary>
        public byte NumHalfFrames
        {
            get { return _numHalfFrames; }
            internal set { _numHalfFrames = value; }
        }

        /// <summary>
        /// Gets the half gap.
        /// </summary>
        public byte HalfGap
        {
            get { return _halfGap; }
            internal set { _halfGap = value; }

        }

        /// <summary>
        /// Gets the max sss pks.
        /// </summary>
        public byte MaxSssPks
        {
            get { return _maxSssPks; }
            internal set { _maxSssPks = value; }
        }

        /// <summary>
        /// Gets the type of the cp.
        /// </summary>
        public CellCyclicPrefixType CpType
        {
            get { return _cpType; }
            internal set { _cpType = value; }
        }

        /// <summary>
        /// Gets the num sf search wind.
        /// </summary>
        public byte NumSfSrchWind
        {
            get { return _numSfSrchWind; }
            internal set { _numSfSrchWind = value; }
        }

        /// <summary>
        /// Gets the max results.
        /// </summary>
        public byte MaxResults
        {
            get { return _maxResults; }
            internal set { _maxResults = value; }
        }

        /// <summary>
        /// Gets the neighbor black list index.
        /// </summary>
        public NeighborBlackListIndex NeighborBlackListIndex
        {
            get { return _neighborBlackListIndex; }
            internal set { _neighborBlackListIndex = value; }
        }

        /// <summary>
        /// Gets the rx antenna bit mask.
        /// </summary>
        public RxAntennaBitMask RxAntennaBitMask
        {
            get { return _rxAntennaBitMask; }
            internal set { _rxAntennaBitMask = value; }
        }

        /// <summary>
        /// Gets the type of the srch pruning.
        /// </summary>
        public SrchPruningEnum SrchPruningEnum
        {
            get { return _srchPruningEnum; }
            internal set { _srchPruningEnum = value; }
        }

        /// <summary>
        /// Gets the type of the srch sys sync.
        /// </summary>
        public SrchSysSyncEnum SrchSysSyncEnum
        {
            get { return _srchSysSyncEnum; }
            internal set { _srchSysSyncEnum = value; }
        }

        /// <summary>
        /// Gets the type of the srch fdd tdd.
        /// </summary>
        public SrchFddTddMode SrchFddTddMode
        {
            get { return _srchFddTddMode; }
            internal set { _srchFddTddMode = value; }
        }

        /// <summary>
        /// Gets the optional neighbor cellids.
        /// </summary>
        public ReadOnlyCollection<ushort> OptionalNeighborCellids
        {
            get { return _optionalNeighborCellids; }
            internal set { _optionalNeighborCellids = value; }
        }

        /// <summary>
        /// Gets the optional unknown version.
        /// </summary>
        public IeDummyIE OptionalUnknownVersion
        {
            get { return _optionalUnknownVersion; }
            internal set { _optionalUnknownVersion = value; }
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Decodes using the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        /// <param name="SubpacketVersion">The subpacket version.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {

            if (SubpacketVersion == 1)
            {

                uint visibleData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] intDataArray = new byte[2];
                ReverseCursor intOffset = new ReverseCursor(16, true);
                intDataArray[0] = (byte)((visibleData >> 8) & 0xFF);
                intDataArray[1] = (byte)(visibleData & 0xFF);
                NumBlockedCells = (byte)DataBitConverter.ToUInt32BigEndian(intDataArray, intOffset, 5);
                if (NumBlockedCells > 16)
                {
                    context.AddRangeFaultWarning(Resources.CdmaLte_NumBlockedCellsWarning, NumBlockedCells, Resources.CdmaLte_WarningValueOutOfRange, cursor.BitPosition - 5, cursor.BitPosition - 1);
                }
                NumHalfFrames = (byte)DataBitConverter.ToUInt32BigEndian(intDataArray, intOffset, 3);
                if (NumHalfFrames < 1 || NumHalfFrames > 8)
                {
                    context.AddRangeFaultWarning(Resources.CdmaLte_StrayVoiceWarning, NumHalfFrames, Resources.CdmaLte_WarningValueOutOfRange, cursor.BitPosition - 3, cursor.BitPosition - 1);
                }
                HalfGap = (byte)DataBitConverter.ToUInt32BigEndian(intDataArray, intOffset, 3);
                if (this.HalfGap > 4)
                {
                    context.AddRangeFaultWarning(Resources.CdmaLte_IsPublicSafetyWarning, this.HalfGap, Resources.CdmaLte_HalfGapWarning, cursor.BitPosition - 3, cursor.BitPosition - 1);
                }
                MaxSssPks = (byte)DataBitConverter.ToUInt32BigEndian(intDataArray, intOffset, 3);
                if (MaxSssPks > 5)
                {
                    context.AddRangeFaultWarning(Resources.CdmaLte_StrayVoiceWarning, MaxSssPks, Resources.CdmaLte_MaxSssPksWarning, cursor.BitPosition - 3, cursor.BitPosition - 1);
                }
                uint HexForCpTypeEtc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16); ;
                int NumOfCpType = (int)DataBitConverter.ToUInt32BigEndian(intDataArray, intOffset, 2);
                CpType = (CellCyclicPrefixType)NumOfCpType;
                byte[] intDataArray1 = new byte[2];
                ReverseCursor intoffset1 = new ReverseCursor(16, true);
                intDataArray1[0] = (byte)((HexForCpTypeEtc >> 8) & 0xFF);
                intDataArray1[1] = (byte)(HexForCpTypeEtc & 0xFF);
                NumSfSrchWind = (byte)DataBitConverter.ToUInt32BigEndian(intDataArray1, intoffset1, 4);
                if (NumSfSrchWind < 1 || NumSfSrchWind > 10)
                {
                    context.AddRangeFaultWarning(Resources.CdmaLte_MIMOWarning, NumSfSrchWind, Resources.CdmaLte_WarningValueOutOfRange, cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                MaxResults = (byte)DataBitConverter.ToUInt32BigEndian(intDataArray1, intoffset1, 4);
                if (MaxResults < 1 || MaxResults > 16)
                {
                    context.AddRangeFaultWarning(Resources.CdmaLte_PublicSafetyWarning, MaxResults, Resources.CdmaLte_WarningValueOutOfRange, cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                int NumOfNeighborBlackListIndex = (int)DataBitConverter.ToUInt32BigEndian(intDataArray1, intoffset1, 3);
                NeighborBlackListIndex = (NeighborBlackListIndex)NumOfNeighborBlackListIndex;
                int NumOfRxAntennaBitMask = (int)DataBitConverter.ToUInt32BigEndian(intDataArray1, intoffset1, 1);
                RxAntennaBitMask = (RxAntennaBitMask)NumOfRxAntennaBitMask;
                int NumOfSrchPruningEnum = (int)DataBitConverter.ToUInt32BigEndian(intDataArray1, intoffset1, 1);
                SrchPruningEnum = (SrchPruningEnum)NumOfSrchPruningEnum;
                int NumOfSrchSysSyncEnum = (int)DataBitConverter.ToUInt32BigEndian(intDataArray1, intoffset1, 1);
                SrchSysSyncEnum = (SrchSysSyncEnum)NumOfSrchSysSyncEnum;
                int NumOfSrchFddTddMode = (int)DataBitConverter.ToUInt32BigEndian(intDataArray1, intoffset1, 1);
                SrchFddTddMode = (SrchFddTddMode)NumOfSrchFddTddMode;
                intoffset1.Move(1);
                List<ushort> listOfPilotPrimaryScramblingCodes = new List<ushort>(NumBlockedCells > 16 ? 16 : NumBlockedCells);
                int numberOfPilotsBlocked = 0;
                while (numberOfPilotsBlocked < 16)
                {
                    if (numberOfPilotsBlocked < this.NumBlockedCells)
                    {
                        ushort pilotPrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        listOfPilotPrimaryScramblingCodes.Add(pilotPrimaryScramblingCode);
                        if (pilotPrimaryScramblingCode > 503)
                        {
                            context.AddRangeFaultWarning(Resources.CdmaLte_IsPublicSafetyWarning, pilotPrimaryScramblingCode, Resources.CdmaLte_PrimaryScramblingCodeWarning, cursor.BitPosition - 16, cursor.BitPosition - 1);
                        }
                    }
                    else
                    {
                        break;
                    }
                    numberOfPilotsBlocked++;
                }
                OptionalNeighborCellids = new ReadOnlyCollection<ushort>(listOfPilotPrimaryScramblingCodes);
            }
            else
            {
                OptionalUnknownVersion = new IeDummyIE();
                OptionalUnknownVersion.Decode(frame, cursor, context);
            }
        }


        #endregion
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [global::System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_TupMeasurementReportFormat2
    {
        private byte m_length;
        private IeTupWcdmaSignalStrength m_txPower;
        private ushort m_uarfcnDl;
        private IeTupWcdmaSignalStrength m_utraCarrierRssi;
        private ReadOnlyCollection<CellArrayElement> m_cellArray;
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        public IeTupWcdmaSignalStrength TxPower
        {
            get
            {
                return m_txPower;
            }
            internal set
            {
                m_txPower = value;
            }
        }
        public ushort UarfcnDl
        {
            get
            {
                return m_uarfcnDl;
            }
            internal set
            {
                m_uarfcnDl = value;
            }
        }
        public IeTupWcdmaSignalStrength UtraCarrierRssi
        {
            get
            {
                return m_utraCarrierRssi;
            }
            internal set
            {
                m_utraCarrierRssi = value;
            }
        }
        public ReadOnlyCollection<CellArrayElement> CellArray
        {
            get
            {
                if (m_cellArray == null)
                {
                    m_cellArray = new ReadOnlyCollection<CellArrayElement>(new List<CellArrayElement>(0));
                }
                return m_cellArray;
            }
            internal set
            {
                m_cellArray = value;
            }
        }
        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 4 || Length > 124)
            {
                context.AddRangeFaultWarning(CommonStringsAccess.LengthField, Length, CommonStringsAccess.RanInformationRlc, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                IeTupWcdmaSignalStrength ieTemp;

                ieTemp = new IeTupWcdmaSignalStrength();
                ieTemp.Decode(frame, cursor, context);
                TxPower = ieTemp;
                UarfcnDl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                ieTemp = new IeTupWcdmaSignalStrength();
                ieTemp.Decode(frame, cursor, context);
                UtraCarrierRssi = ieTemp;
                List<CellArrayElement> ieCellArray = new List<CellArrayElement>(12);
                for (int index = 0; (index < 12 && cursor.BitsLeft > 0); index++)
                {
                    CellArrayElement ieCellArrayElement = new CellArrayElement();
                    ieCellArrayElement.Decode(frame, cursor, context);
                    ieCellArray.Add(ieCellArrayElement);
                }
                CellArray = new ReadOnlyCollection<CellArrayElement>(ieCellArray);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [global::System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CellArrayElement
        {
            private byte m_cellType;
            TagWCELL m_optionalWCELL;
            TagGCELL m_optionalGCELL;
            public byte CellType
            {
                get
                {
                    return m_cellType;
                }
                internal set
                {
                    m_cellType = value;
                }
            }
            public TagWCELL OptionalWCELL
            {
                get
                {
                    return m_optionalWCELL;
                }
                internal set
                {
                    m_optionalWCELL = value;
                }
            }
            public TagGCELL OptionalGCELL
            {
                get
                {
                    return m_optionalGCELL;
                }
                internal set
                {
                    m_optionalGCELL = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                CellType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (CellType < 1 || CellType > 17)
                {
                    context.AddRangeFaultWarning("cellType", CellType, "cellArray", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                if (CellType > 16)
                {
                    TagGCELL ieTag_GCELL = new TagGCELL();
                    ieTag_GCELL.Decode(frame, cursor, context);
                    OptionalGCELL = ieTag_GCELL;
                }
                else
                {
                    TagWCELL ieTag_WCELL = new TagWCELL();
                    ieTag_WCELL.Decode(frame, cursor, context);
                    OptionalWCELL = ieTag_WCELL;
                }
            }

            [global::System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagWCELL
            {
                private ushort m_primaryScramblingCode;
                private IeTupWcdmaCellIdentity m_cellId;
                private IeTupWcdmaSignalStrength m_cpichRscp;
                private IeTupWcdmaSignalLevelDiff m_cpichEcNo;
                private byte m_pathLoss;
                public ushort PrimaryScramblingCode
                {
                    get
                    {
                        return m_primaryScramblingCode;
                    }
                    internal set
                    {
                        m_primaryScramblingCode = value;
                    }
                }
                public IeTupWcdmaCellIdentity CellId
                {
                    get
                    {
                        return m_cellId;
                    }
                    internal set
                    {
                        m_cellId = value;
                    }
                }
                public IeTupWcdmaSignalStrength CpichRscp
                {
                    get
                    {
                        return m_cpichRscp;
                    }
                    internal set
                    {
                        m_cpichRscp = value;
                    }
                }
                public IeTupWcdmaSignalLevelDiff CpichEcNo
                {
                    get
                    {
                        return m_cpichEcNo;
                    }
                    internal set
                    {
                        m_cpichEcNo = value;
                    }
                }
                public byte PathLoss
                {
                    get
                    {
                        return m_pathLoss;
                    }
                    internal set
                    {
                        m_pathLoss = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTupWcdmaSignalStrength ieTemp;

                    PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    if (PrimaryScramblingCode > 511)
                    {
                        context.AddRangeFaultWarning(CommonStringsAccess.Psc, PrimaryScramblingCode, CommonStringsAccess.RanInformationRlc, cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                    IeTupWcdmaCellIdentity ie_cellId = new IeTupWcdmaCellIdentity();
                    ie_cellId.Decode(frame, cursor, context);
                    CellId = ie_cellId;
                    ieTemp = new IeTupWcdmaSignalStrength();
                    ieTemp.Decode(frame, cursor, context);
                    CpichRscp = ieTemp;
                    IeTupWcdmaSignalLevelDiff ieCpichEcNo = new IeTupWcdmaSignalLevelDiff();
                    ieCpichEcNo.Decode(frame, cursor, context);
                    CpichEcNo = ieCpichEcNo;
                    PathLoss = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }

            [global::System.Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagGCELL
            {
                private IeTupChannelNumber m_gsmArfcn;
                private IeTupGsmBsic_8bit m_gsmBsic;
                private IeTupWcdmaSignalStrength m_gsmSignalStrength;
                public IeTupChannelNumber GsmArfcn
                {
                    get
                    {
                        return m_gsmArfcn;
                    }
                    internal set
                    {
                        m_gsmArfcn = value;
                    }
                }
                public IeTupGsmBsic_8bit GsmBsic
                {
                    get
                    {
                        return m_gsmBsic;
                    }
                    internal set
                    {
                        m_gsmBsic = value;
                    }
                }
                public IeTupWcdmaSignalStrength GsmSignalStrength
                {
                    get
                    {
                        return m_gsmSignalStrength;
                    }
                    internal set
                    {
                        m_gsmSignalStrength = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTupChannelNumber ie_gsmArfcn = new IeTupChannelNumber();
                    ie_gsmArfcn.Decode(frame, cursor, context);
                    GsmArfcn = ie_gsmArfcn;
                    IeTupGsmBsic_8bit ieGsmBsic = new IeTupGsmBsic_8bit();
                    ieGsmBsic.Decode(frame, cursor, context);
                    GsmBsic = ieGsmBsic;
                    IeTupWcdmaSignalStrength ieGsmSignalStrength = new IeTupWcdmaSignalStrength();
                    ieGsmSignalStrength.Decode(frame, cursor, context);
                    GsmSignalStrength = ieGsmSignalStrength;
                }
            }
        }
    }
}

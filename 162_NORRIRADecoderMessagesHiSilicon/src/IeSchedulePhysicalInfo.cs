namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using Framework;
    using DataModel;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSchedulePhysicalInfo
    {
        ushort m_rdiFlag;
        public ushort RdiFlag
        {
            get
            {
                return m_rdiFlag;
            }
            internal set
            {
                m_rdiFlag = value;
            }
        }
        ushort m_eAgchBlerTarget;
        public ushort EAgchBlerTarget
        {
            get
            {
                return m_eAgchBlerTarget;
            }
            internal set
            {
                m_eAgchBlerTarget = value;
            }
        }
        ushort m_tpcStepSize;
        public ushort TpcStepSize
        {
            get
            {
                return m_tpcStepSize;
            }
            internal set
            {
                m_tpcStepSize = value;
            }
        }
        ushort m_numEagch;
        public ushort NumEagch
        {
            get
            {
                return m_numEagch;
            }
            internal set
            {
                m_numEagch = value;
            }
        }
        ReadOnlyCollection<IeDriverInfo> m_eAgchRxDriverInfo;
        public ReadOnlyCollection<IeDriverInfo> EAgchRxDriverInfo
        {
            get
            {
                if (m_eAgchRxDriverInfo == null)
                {
                    m_eAgchRxDriverInfo = new ReadOnlyCollection<IeDriverInfo>(new List<IeDriverInfo>());
                }
                return m_eAgchRxDriverInfo;
            }
            internal set
            {
                m_eAgchRxDriverInfo = value;
            }
        }
        ReadOnlyCollection<IeJdInfo> m_eAgchJdInfo;
        public ReadOnlyCollection<IeJdInfo> EAgchJdInfo
        {
            get
            {
                if (m_eAgchJdInfo == null)
                {
                    m_eAgchJdInfo =
                        new ReadOnlyCollection<IeJdInfo>(new List<IeJdInfo>());
                }
                return m_eAgchJdInfo;
            }
            internal set
            {
                m_eAgchJdInfo = value;
            }
        }
       ushort m_numEhich;
        public ushort NumEhich
        {
            get
            {
                return m_numEhich;
            }
            internal set
            {
                m_numEhich = value;
            }
        }
        ReadOnlyCollection<ushort> m_ei;
        public ReadOnlyCollection<ushort> Ei
        {
            get
            {
                if (m_ei == null)
                {
                    m_ei = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_ei;
            }
            internal set
            {
                m_ei = value;
            }
        }
        ReadOnlyCollection<IeJdInfo> m_eHichJdInfo;
        public ReadOnlyCollection<IeJdInfo> eHichJdInfo
        {
            get
            {
                if (m_eHichJdInfo == null)
                {
                    m_eHichJdInfo =
                        new ReadOnlyCollection<IeJdInfo>(new List<IeJdInfo>());
                }
                return m_eHichJdInfo;
            }
            internal set
            {
                m_eHichJdInfo = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RdiFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            EAgchBlerTarget = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TpcStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumEagch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeDriverInfo> tmpEAgchRxDriverInfo = new List<IeDriverInfo>((NumEagch > 0xFFFF) ? 0xFFFF : (int)NumEagch);
            for (int i = 0; (i < 0xFFFF) && (i < NumEagch); ++i)
            {
                IeDriverInfo tmpItem = new IeDriverInfo();
                tmpItem.Decode(frame, cursor, context);
                tmpEAgchRxDriverInfo.Add(tmpItem);
            }
            EAgchRxDriverInfo = new ReadOnlyCollection<IeDriverInfo>(tmpEAgchRxDriverInfo);

            List<IeJdInfo> tempEAgchJdInfo = new List<IeJdInfo>((NumEagch > 0xFFFF) ? 0xFFFF : (int)NumEagch);
            for (int i = 0; (i < 0xFFFF) && (i < NumEagch); i++)
            {
                IeJdInfo TempEAgchJdInfo = new IeJdInfo();
                TempEAgchJdInfo.Decode(frame, cursor, context);
                tempEAgchJdInfo.Add(TempEAgchJdInfo);
            }
            EAgchJdInfo = new ReadOnlyCollection<IeJdInfo>(tempEAgchJdInfo);

            NumEhich = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            List<ushort> tempEi = new List<ushort>((NumEagch > 0xFFFF) ? 0xFFFF : (int)NumEagch);
            for (int i = 0; (i < 0xFFFF) && (i < NumEagch); ++i)
            {
                tempEi.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            Ei = new ReadOnlyCollection<ushort>(tempEi);
            List<IeJdInfo> tempEhichJdInfo = new List<IeJdInfo>((NumEagch > 0xFFFF) ? 0xFFFF : (int)NumEagch);
            for (int i = 0; (i < 0xFFFF) && (i < NumEagch); ++i)
            {
                IeJdInfo tempItem = new IeJdInfo();
                tempItem.Decode(frame, cursor, context);
                tempEhichJdInfo.Add(tempItem);
            }
            eHichJdInfo = new ReadOnlyCollection<IeJdInfo>(tempEhichJdInfo);
        }
    }
}

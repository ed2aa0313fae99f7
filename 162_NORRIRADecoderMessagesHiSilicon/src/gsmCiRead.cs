using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmCiInfo
    {
        private IeFrequencyInfo mb;
        public IeFrequencyInfo frequencyInfo { get { return mb; } internal set { mb = value; } }
        private Int16 mc;
        public Int16 RxLevel { get { return mc; } internal set { mc = value; } }
        private UInt16 md;
        public UInt16 CellSnr { get { return md; } internal set { md = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            frequencyInfo = new IeFrequencyInfo();
            frequencyInfo.Decode(frame, cursor, context);
            RxLevel = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (RxLevel < -110 || RxLevel > -47)
                context.AddRangeFaultWarning(String.Empty, RxLevel, String.Empty, cursor.BitPosition - 16, cursor.BitPosition - 1);
            CellSnr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDpchInformation
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class OvsfIdTsElement
        {
            private ReadOnlyCollection<UInt16> m_ovsfIDs;
            public ReadOnlyCollection<UInt16> OvsfIDs { get { return m_ovsfIDs ?? (m_ovsfIDs = new ReadOnlyCollection<UInt16>(new List<UInt16>())); } internal set { m_ovsfIDs = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<UInt16> _ovsfIds = new List<UInt16>(16);
                for (int i = 0; i < 16; i++)
                {
                    _ovsfIds.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                OvsfIDs = new ReadOnlyCollection<UInt16>(_ovsfIds);
            }
        }

        private UInt16 me;
        public UInt16 TdsSfn { get { return me; } internal set { me = value; } }
        private UInt16 mf;
        public UInt16 DpchMidambleId { get { return mf; } internal set { mf = value; } }
        private Int16 mg;
        public Int16 DpchRscp { get { return mg; } internal set { mg = value; } }
        private Int16 mh;
        public Int16 DpchTargetSir { get { return mh; } internal set { mh = value; } }
        private Int16 mi;
        public Int16 DchSir { get { return mi; } internal set { mi = value; } }
        private UInt16 mj;
        public UInt16 TpcDownlink { get { return mj; } internal set { mj = value; } }
        private UInt16 mk;
        public UInt16 TpcUplink { get { return mk; } internal set { mk = value; } }
        private UInt16 ml;
        public UInt16 TpcStep { get { return ml; } internal set { ml = value; } }
        private UInt16 mm;
        public UInt16 DpchTsCount { get { return mm; } internal set { mm = value; } }
        private ReadOnlyCollection<UInt16> m_dpchTs;
        public ReadOnlyCollection<UInt16> DpchTs { get { return m_dpchTs ?? (m_dpchTs = new ReadOnlyCollection<UInt16>(new List<UInt16>())); } internal set { m_dpchTs = value; } }
        private ReadOnlyCollection<UInt16> m_dpchTsSf;
        public ReadOnlyCollection<UInt16> DpchTsSf { get { return m_dpchTsSf ?? (m_dpchTsSf = new ReadOnlyCollection<UInt16>(new List<UInt16>())); } internal set { m_dpchTsSf = value; } }
        private ReadOnlyCollection<UInt16> m_dpchTsOvsf;
        public ReadOnlyCollection<UInt16> DpchTsOvsf { get { return m_dpchTsOvsf ?? (m_dpchTsOvsf = new ReadOnlyCollection<UInt16>(new List<UInt16>())); } internal set { m_dpchTsOvsf = value; } }
        private ReadOnlyCollection<OvsfIdTsElement> m_ovsfIdTs;
        public ReadOnlyCollection<OvsfIdTsElement> OvsfIdTs { get { return m_ovsfIdTs ?? (m_ovsfIdTs = new ReadOnlyCollection<OvsfIdTsElement>(new List<OvsfIdTsElement>())); } internal set { m_ovsfIdTs = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TdsSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DpchMidambleId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DpchRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            DpchTargetSir = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            DchSir = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            TpcDownlink = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TpcUplink = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TpcStep = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DpchTsCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<UInt16> _dpchTs = new List<UInt16>(5);
            for (int i = 0; i < 5; i++)
            {
                _dpchTs.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            DpchTs = new ReadOnlyCollection<UInt16>(_dpchTs);

            List<UInt16> _dpchTsSf = new List<UInt16>(5);
            for (int i = 0; i < 5; i++)
            {
                _dpchTsSf.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            DpchTsSf = new ReadOnlyCollection<UInt16>(_dpchTsSf);

            List<UInt16> _dpchTsOvsf = new List<UInt16>(5);
            for (int i = 0; i < 5; i++)
            {
                _dpchTsOvsf.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            DpchTsOvsf = new ReadOnlyCollection<UInt16>(_dpchTsOvsf);

            List<OvsfIdTsElement> _ovsfIdTs = new List<OvsfIdTsElement>(5);
            for (int i = 0; i < 5; i++)
            {
                var _ovsfIdTsElement = new OvsfIdTsElement();
                _ovsfIdTsElement.Decode(frame, cursor, context);
                _ovsfIdTs.Add(_ovsfIdTsElement);
            }
            OvsfIdTs = new ReadOnlyCollection<OvsfIdTsElement>(_ovsfIdTs);

        }
    }
}

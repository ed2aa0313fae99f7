using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaL1DlCommonPhyChanCfgContentsVersion1
    {
        private ReadOnlyCollection<DlCommonPhyChanCfgElement> m_dlCommonPhyChanCfg;

        byte m_numPhyCh;

        public byte numPhyCh
        {
            get
            {
                return m_numPhyCh;
            }
            internal set
            {
                m_numPhyCh = value;
            }
        }

        public ReadOnlyCollection<DlCommonPhyChanCfgElement> DlCommonPhyChanCfg
        {
            get
            {
                if (this.m_dlCommonPhyChanCfg == null)
                {
                    this.m_dlCommonPhyChanCfg = new ReadOnlyCollection<DlCommonPhyChanCfgElement>(new List<DlCommonPhyChanCfgElement>());
                }
                return this.m_dlCommonPhyChanCfg;
            }
            internal set
            {
                this.m_dlCommonPhyChanCfg = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte[] temp = new byte[3];
            UInt32 val = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            {
                Cursor reverseCursor = new ReverseCursor(24, true);
                temp[0] = (byte)((val >> 16) & 0xff);
                temp[1] = (byte)((val >> 8) & 0xff);
                temp[2] = (byte)((val & 0xff));
                reverseCursor.Move(20);
                this.numPhyCh = (byte)DataBitConverter.ToUInt32BigEndian(temp, reverseCursor, 4);
                int count = (numPhyCh > (byte)16) ? 16 : numPhyCh;
                List<DlCommonPhyChanCfgElement> list = new List<DlCommonPhyChanCfgElement>(count);
                for (int j = 0; (j < 16) && (j < numPhyCh); j++)
                {
                    DlCommonPhyChanCfgElement element = new DlCommonPhyChanCfgElement();
                    element.Decode(frame, cursor, context);
                    list.Add(element);
                }
                this.DlCommonPhyChanCfg = new ReadOnlyCollection<DlCommonPhyChanCfgElement>(list);
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class DlCommonPhyChanCfgElement
        {
            PhyChanType mPhyChanType;

            IeDlCommonPhyChanCfgPccpch mCommonPhyChanCfgPCCPCH;

            IeDlCommonPhyChanCfgSccpch mCommonPhyChanCfgSCCPCH;

            IeDlCommonPhyChanCfgPich mCommonPhyChanCfgPICH;

            public PhyChanType phyChanType
            {
                get
                {
                    return mPhyChanType;
                }
                internal set
                {
                    mPhyChanType = value;
                }
            }

            public IeDlCommonPhyChanCfgPccpch OptionalDlCommonPhyChanCfgPccpch
            {
                get
                {
                    return mCommonPhyChanCfgPCCPCH;
                }
                internal set
                {
                    mCommonPhyChanCfgPCCPCH = value;
                }
            }

            public IeDlCommonPhyChanCfgSccpch OptionalDlCommonPhyChanCfgSccpch
            {
                get
                {
                    return mCommonPhyChanCfgSCCPCH;
                }
                internal set
                {
                    mCommonPhyChanCfgSCCPCH = value;
                }
            }

            public IeDlCommonPhyChanCfgPich OptionalDlCommonPhyChanCfgPich
            {
                get
                {
                    return mCommonPhyChanCfgPICH;
                }
                internal set
                {
                    mCommonPhyChanCfgPICH = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                phyChanType = (PhyChanType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                cursor.Move(8);
                if (phyChanType == PhyChanType.PCCPCH)
                {
                    IeDlCommonPhyChanCfgPccpch commonPhyChanCfgPCCPCh = new IeDlCommonPhyChanCfgPccpch();
                    commonPhyChanCfgPCCPCh.Decode(frame, cursor, context);
                    OptionalDlCommonPhyChanCfgPccpch = commonPhyChanCfgPCCPCh;
                }
                else if (phyChanType == PhyChanType.SCCPCH)
                {
                    IeDlCommonPhyChanCfgSccpch commonPhyChanCfgSCCPCh = new IeDlCommonPhyChanCfgSccpch();
                    commonPhyChanCfgSCCPCh.Decode(frame, cursor, context);
                    OptionalDlCommonPhyChanCfgSccpch = commonPhyChanCfgSCCPCh;
                }
                else if (phyChanType == PhyChanType.PICH)
                {
                    IeDlCommonPhyChanCfgPich commonPhyChanCfgPICh = new IeDlCommonPhyChanCfgPich();
                    commonPhyChanCfgPICh.Decode(frame, cursor, context);
                    OptionalDlCommonPhyChanCfgPich = commonPhyChanCfgPICh;
                }
            }
        }
    }
}

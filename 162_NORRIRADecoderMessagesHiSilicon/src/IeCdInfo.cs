using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCdInfo
    {
        private ReadOnlyCollection<ushort> m_serviceType;
        private ushort _CcTrchId;
        public ushort CcTrchId
        {
            get
            {
                return this._CcTrchId;
            }
            internal set
            {
                this._CcTrchId = value;
            }
        }
        private ushort _TrchNum;
        public ushort TrchNum
        {
            get
            {
                return this._TrchNum;
            }
            internal set
            {
                this._TrchNum = value;
            }
        }
        private ushort _PuncturingLimit;
        public ushort PuncturingLimit
        {
            get
            {
                return this._PuncturingLimit;
            }
            internal set
            {
                this._PuncturingLimit = value;
            }
        }
        private ushort _TsNum;
        public ushort TsNum
        {
            get
            {
                return this._TsNum;
            }
            internal set
            {
                this._TsNum = value;
            }
        }
        private ushort _TfcNum;
        public ushort TfcNum
        {
            get
            {
                return this._TfcNum;
            }
            internal set
            {
                this._TfcNum = value;
            }
        }
        private ReadOnlyCollection<ushort> m_tfciCoding;
        private ReadOnlyCollection<ushort> m_modulation;
        private ReadOnlyCollection<ushort> m_ssTpcSymbols;
        private ReadOnlyCollection<ushort> m_sf;
        private ReadOnlyCollection<ushort> m_allowedRuNum;
        private ushort _SecondInterleavingMode;
        public ushort SecondInterleavingMode
        {
            get
            {
                return this._SecondInterleavingMode;
            }
            internal set
            {
                this._SecondInterleavingMode = value;
            }
        }
        private ReadOnlyCollection<ushort> m_ctfc;
        private ReadOnlyCollection<ushort> m_tfNum;
        private ReadOnlyCollection<IeCdInfo.TfList_TrCHElement> m_tfList_TrCH;
        private ushort _DwDpchOffset;
        public ushort DwDpchOffset
        {
            get
            {
                return this._DwDpchOffset;
            }
            internal set
            {
                this._DwDpchOffset = value;
            }
        }
        private ReadOnlyCollection<ushort> m_additionalSsTpcSymbols;
        private ReadOnlyCollection<IeSemistaticTfInformationDHI> m_semistaticTfInformation;
        public ReadOnlyCollection<ushort> ServiceType
        {
            get
            {
                if(this.m_serviceType == null)
                {
                    this.m_serviceType = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_serviceType;
            }
            internal set
            {
                this.m_serviceType = value;
            }
        }
        public ReadOnlyCollection<ushort> TfciCoding
        {
            get
            {
                if(this.m_tfciCoding == null)
                {
                    this.m_tfciCoding = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_tfciCoding;
            }
            internal set
            {
                this.m_tfciCoding = value;
            }
        }
        public ReadOnlyCollection<ushort> Modulation
        {
            get
            {
                if(this.m_modulation == null)
                {
                    this.m_modulation = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_modulation;
            }
            internal set
            {
                this.m_modulation = value;
            }
        }
        public ReadOnlyCollection<ushort> SsTpcSymbols
        {
            get
            {
                if(this.m_ssTpcSymbols == null)
                {
                    this.m_ssTpcSymbols = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_ssTpcSymbols;
            }
            internal set
            {
                this.m_ssTpcSymbols = value;
            }
        }
        public ReadOnlyCollection<ushort> Sf
        {
            get
            {
                if(this.m_sf == null)
                {
                    this.m_sf = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_sf;
            }
            internal set
            {
                this.m_sf = value;
            }
        }
        public ReadOnlyCollection<ushort> AllowedRuNum
        {
            get
            {
                if(this.m_allowedRuNum == null)
                {
                    this.m_allowedRuNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_allowedRuNum;
            }
            internal set
            {
                this.m_allowedRuNum = value;
            }
        }
        public ReadOnlyCollection<ushort> Ctfc
        {
            get
            {
                if(this.m_ctfc == null)
                {
                    this.m_ctfc = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_ctfc;
            }
            internal set
            {
                this.m_ctfc = value;
            }
        }
        public ReadOnlyCollection<ushort> TfNum
        {
            get
            {
                if(this.m_tfNum == null)
                {
                    this.m_tfNum = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_tfNum;
            }
            internal set
            {
                this.m_tfNum = value;
            }
        }
        public ReadOnlyCollection<IeCdInfo.TfList_TrCHElement> TfList_TrCH
        {
            get
            {
                if(this.m_tfList_TrCH == null)
                {
                    this.m_tfList_TrCH = new ReadOnlyCollection<IeCdInfo.TfList_TrCHElement>(new List<IeCdInfo.TfList_TrCHElement>());
                }
                return this.m_tfList_TrCH;
            }
            internal set
            {
                this.m_tfList_TrCH = value;
            }
        }
        public ReadOnlyCollection<ushort> AdditionalSsTpcSymbols
        {
            get
            {
                if(this.m_additionalSsTpcSymbols == null)
                {
                    this.m_additionalSsTpcSymbols = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_additionalSsTpcSymbols;
            }
            internal set
            {
                this.m_additionalSsTpcSymbols = value;
            }
        }
        public ReadOnlyCollection<IeSemistaticTfInformationDHI> SemistaticTfInformation
        {
            get
            {
                if(this.m_semistaticTfInformation == null)
                {
                    this.m_semistaticTfInformation = new ReadOnlyCollection<IeSemistaticTfInformationDHI>(new List<IeSemistaticTfInformationDHI>());
                }
                return this.m_semistaticTfInformation;
            }
            internal set
            {
                this.m_semistaticTfInformation = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CcTrchId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TrchNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PuncturingLimit = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TsNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TfcNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SecondInterleavingMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DwDpchOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                List<ushort> x = new List<ushort>(6);
                for(int idx = 0;idx < 6;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.ServiceType = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<ushort> x = new List<ushort>(5);
                for(int idx = 0;idx < 5;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.TfciCoding = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<ushort> x = new List<ushort>(5);
                for(int idx = 0;idx < 5;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.Modulation = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<ushort> x = new List<ushort>(5);
                for(int idx = 0;idx < 5;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.SsTpcSymbols = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<ushort> x = new List<ushort>(5);
                for(int idx = 0;idx < 5;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.Sf = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<ushort> x = new List<ushort>(5);
                for(int idx = 0;idx < 5;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.AllowedRuNum = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<ushort> x = new List<ushort>(128);
                for(int idx = 0;idx < 128;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.Ctfc = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<ushort> x = new List<ushort>(6);
                for(int idx = 0;idx < 6;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.TfNum = new ReadOnlyCollection<ushort>(x);
            }
            {
                List<IeCdInfo.TfList_TrCHElement> x = new List<IeCdInfo.TfList_TrCHElement>(6);
                for(int idx = 0;idx < 6;idx++)
                {
                    IeCdInfo.TfList_TrCHElement i = new IeCdInfo.TfList_TrCHElement();
                    i.Decode(frame, cursor, context);
                    x.Add(i);
                }
                this.TfList_TrCH = new ReadOnlyCollection<IeCdInfo.TfList_TrCHElement>(x);
            }
            {
                List<ushort> x = new List<ushort>(5);
                for(int idx = 0;idx < 5;idx++)
                {
                    x.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                this.AdditionalSsTpcSymbols = new ReadOnlyCollection<ushort>(x);
            }
            cursor.Move(16);
            {
                List<IeSemistaticTfInformationDHI> x = new List<IeSemistaticTfInformationDHI>(6);
                for(int idx = 0;idx < 6;idx++)
                {
                    IeSemistaticTfInformationDHI i = new IeSemistaticTfInformationDHI();
                    i.Decode(frame, cursor, context);
                    x.Add(i);
                }
                this.SemistaticTfInformation = new ReadOnlyCollection<IeSemistaticTfInformationDHI>(x);
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TfList_TrCHElement
        {
            private ReadOnlyCollection<IeTransportFormatDHI> m_tfList_TFC;
            public ReadOnlyCollection<IeTransportFormatDHI> TfList_TFC
            {
                get
                {
                    if(this.m_tfList_TFC == null)
                    {
                        this.m_tfList_TFC = new ReadOnlyCollection<IeTransportFormatDHI>(new List<IeTransportFormatDHI>());
                    }
                    return this.m_tfList_TFC;
                }
                internal set
                {
                    this.m_tfList_TFC = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<IeTransportFormatDHI> x = new List<IeTransportFormatDHI>(24);
                for(int idx = 0;idx < 24;idx++)
                {
                    IeTransportFormatDHI i = new IeTransportFormatDHI();
                    i.Decode(frame, cursor, context);
                    x.Add(i);
                }
                this.TfList_TFC = new ReadOnlyCollection<IeTransportFormatDHI>(x);
            }
        }
    }
}

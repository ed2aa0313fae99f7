using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;
using CodeDom = System.CodeDom;
using Collections = System.Collections.Generic;
using ComponentModel = System.ComponentModel;
using Diagnostics = System.Diagnostics;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [System.Serializable()]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(55055))]
    [MessagePathAttribute("Mode Reports;Caltavel")]
    [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Self Noise Test Response")]
    [ParentMessageAttribute(new ushort[] { ((ushort)(55)), ((ushort)(55)) }, typeof(CaltavelMessage))]
    public class CaltavelSelfNoiseTestResponse : CaltavelMessage
    {
        
        private CaltavelReturnCodes @__errorCode;
        
        private byte @__dspNum;
        
        private byte @__rxNum;
        
        private CaltavelDspTestResult @__dspTestResult;
        
        private uint @__dspErrorCode;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit @__rxSerialNum;
        
        private byte @__numBands;
        
        private ushort @__calYear;
        
        private ushort @__calDay;
        
        private System.Collections.ObjectModel.ReadOnlyCollection<TestInfoElement> m_testInfo;
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelSelfNoiseTestResponse));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Caltavel.CaltavelSelfNoiseTestResponse(identity, data);
        }
        
        protected CaltavelSelfNoiseTestResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<TestInfoElement> TestInfo
        {
            get
            {
                if ((this.m_testInfo == null))
                {
                    this.m_testInfo = new System.Collections.ObjectModel.ReadOnlyCollection<TestInfoElement>(new System.Collections.Generic.List<TestInfoElement>());
                }
                return this.m_testInfo;
            }
            internal set
            {
                this.m_testInfo = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            uint errorCodeEnumValue = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.errorCode = ((CaltavelReturnCodes)(errorCodeEnumValue));
            this.DspNum = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if ((this.DspNum > 1))
            {
                context.AddRangeFaultWarning("DSP num value of from DAS outside defined range", this.DspNum, "DSP Num valid ranges", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.RxNum = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if ((this.RxNum > 1))
            {
                context.AddRangeFaultWarning("RX num value of from DAS outside defined range", this.RxNum, "RX Num valid ranges", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            ulong dspTestResultEnumValue = NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.DspTestResult = ((CaltavelDspTestResult)(dspTestResultEnumValue));
            this.DspErrorCode = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit tempStr = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            tempStr.Decode(frame, cursor, context, 16);
            this.RxSerialNum = tempStr;
            this.NumBands = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if ((this.NumBands > 4))
            {
                context.AddRangeFaultWarning("Band Count from DAS outside defined range", this.NumBands, "Band Count valid ranges", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.CalYear = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CalDay = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.CalDay > 366))
            {
                context.AddRangeFaultWarning("cal Day outside defined range", this.CalDay, "cal Day valid ranges", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            int numBandsToUse;
            if (this.NumBands > 4)
            {
                numBandsToUse = 4;
            }
            else
            {
                numBandsToUse = this.NumBands;
            }
            System.Collections.Generic.List<TestInfoElement> testInfo = new System.Collections.Generic.List<TestInfoElement>(numBandsToUse);
            for (int i = 0; (i < numBandsToUse); i++)
            {
                TestInfoElement temp = new TestInfoElement();
                temp.Decode(frame, cursor, context);
                testInfo.Add(temp);
            }
            this.TestInfo = new System.Collections.ObjectModel.ReadOnlyCollection<TestInfoElement>(testInfo);
        }
        
        public CaltavelReturnCodes errorCode
        {
            get
            {
                return this.@__errorCode;
            }
            internal set
            {
                this.@__errorCode = value;
            }
        }
        
        public byte DspNum
        {
            get
            {
                return this.@__dspNum;
            }
            internal set
            {
                this.@__dspNum = value;
            }
        }
        
        public byte RxNum
        {
            get
            {
                return this.@__rxNum;
            }
            internal set
            {
                this.@__rxNum = value;
            }
        }
        
        public CaltavelDspTestResult DspTestResult
        {
            get
            {
                return this.@__dspTestResult;
            }
            internal set
            {
                this.@__dspTestResult = value;
            }
        }
        
        public uint DspErrorCode
        {
            get
            {
                return this.@__dspErrorCode;
            }
            internal set
            {
                this.@__dspErrorCode = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit RxSerialNum
        {
            get
            {
                return this.@__rxSerialNum;
            }
            internal set
            {
                this.@__rxSerialNum = value;
            }
        }
        
        public byte NumBands
        {
            get
            {
                return this.@__numBands;
            }
            internal set
            {
                this.@__numBands = value;
            }
        }
        
        public ushort CalYear
        {
            get
            {
                return this.@__calYear;
            }
            internal set
            {
                this.@__calYear = value;
            }
        }
        
        public ushort CalDay
        {
            get
            {
                return this.@__calDay;
            }
            internal set
            {
                this.@__calDay = value;
            }
        }
        
        [System.Serializable()]
        [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TestInfoElement
        {
            
            private CaltavelBandId @__band;
            
            private ushort @__reservedUpper16BitsOfCaltavelBandId;
            
            private CaltavelSelfNoiseTestResultCode @__resultCode;
            
            private uint @__reserved2;
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint @__enum0 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.Band = ((CaltavelBandId)(@__enum0));
                this.ReservedUpper16BitsOfCaltavelBandId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                uint @__enum1 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.ResultCode = ((CaltavelSelfNoiseTestResultCode)(@__enum1));
                this.Reserved2 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            
            public CaltavelBandId Band
            {
                get
                {
                    return this.@__band;
                }
                internal set
                {
                    this.@__band = value;
                }
            }
            
            public ushort ReservedUpper16BitsOfCaltavelBandId
            {
                get
                {
                    return this.@__reservedUpper16BitsOfCaltavelBandId;
                }
                internal set
                {
                    this.@__reservedUpper16BitsOfCaltavelBandId = value;
                }
            }
            
            public CaltavelSelfNoiseTestResultCode ResultCode
            {
                get
                {
                    return this.@__resultCode;
                }
                internal set
                {
                    this.@__resultCode = value;
                }
            }
            
            public uint Reserved2
            {
                get
                {
                    return this.@__reserved2;
                }
                internal set
                {
                    this.@__reserved2 = value;
                }
            }
        }
    }
}

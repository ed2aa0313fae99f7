namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Sip;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDlRlcAmPdu_LogicChannel
    {
        private byte m_logDataDlRlc_Id;

        public byte LogDataDlRlc_Id
        {
            get
            {
                return this.m_logDataDlRlc_Id;
            }
            internal set
            {
                this.m_logDataDlRlc_Id = value;
            }
        }

        private ushort m_numPdu;

        public ushort NumPdu
        {
            get
            {
                return this.m_numPdu;
            }
            internal set
            {
                this.m_numPdu = value;
            }
        }

        private ushort m_pduSize;

        public ushort PduSize
        {
            get
            {
                return this.m_pduSize;
            }
            internal set
            {
                this.m_pduSize = value;
            }
        }

        private ReadOnlyCollection<LogData_ArrayElement> m_logData_Array;

        public ReadOnlyCollection<LogData_ArrayElement> LogData_Array
        {
            get
            {
                if (this.m_logData_Array == null)
                {
                    this.m_logData_Array = new ReadOnlyCollection<LogData_ArrayElement>(new List<LogData_ArrayElement>());
                }
                return this.m_logData_Array;
            }
            internal set
            {
                this.m_logData_Array = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.LogDataDlRlc_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumPdu = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int i;
            List<LogData_ArrayElement> tmpList;
            int tmpSize;
            if(NumPdu>65536) {
                // Prevent using too much RAM
                tmpSize = 65536;
            } else {
                tmpSize = NumPdu;
            }
            tmpList = new List<LogData_ArrayElement>(tmpSize);
            for (i = 0; i < 65536 && i < NumPdu; i++)
            {
                LogData_ArrayElement element = new LogData_ArrayElement();
                element.Decode(frame, cursor, context);
                tmpList.Add(element);
            }
            LogData_Array = new ReadOnlyCollection<LogData_ArrayElement>(tmpList);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class LogData_ArrayElement
        {
            private IeL2_AmdPduHeader m_pduHeader;

            public IeL2_AmdPduHeader PduHeader
            {
                get
                {
                    return this.m_pduHeader;
                }
                internal set
                {
                    this.m_pduHeader = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.PushBitLimit(32);
                try
                {
                    IeL2_AmdPduHeader value = new IeL2_AmdPduHeader();
                    value.Decode(frame, cursor, context);
                    this.PduHeader = value;
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}

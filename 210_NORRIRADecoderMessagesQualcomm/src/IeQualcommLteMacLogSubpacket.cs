using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket
    {
        private byte _SubpacketId;
        private byte _SubpacketVersion;
        private ushort _SubpacketSize;
        private IeQualcommLteMacLogSubpacket_MacConfigurationType _OptionalmacConfigurationType;
        private IeQualcommLteMacLogSubpacket_MacDlConfiguration _OptionalmacDlConfiguration;
        private IeQualcommLteMacLogSubpacket_DorbeTraConfiguration _OptionalmacUlConfiguration;
        private IeQualcommLteMacLogSubpacket_MacRachConfiguration _OptionalmacRachConfiguration;
        private IeQualcommLteMacLogSubpacket_MacLcInformation _OptionalmacLcInformation;
        private IeQualcommLteMacLogSubpacket_MacRachReason _OptionalmacRachReason;
        private IeQualcommLteMacLogSubpacket_MacRachAttempt _OptionalmacRachAttempt;
        private IeQualcommLteMacLogSubpacket_MacDlTb _OptionalmacDlTb;
        private IeQualcommLteMacLogSubpacket_DorbeTraTb _OptionalmacUlTb;
        private IeQualcommLteMacLogSubpacket_MacQosInternal _OptionalmacQosInternal;
        private IeQualcommLteMacLogSubpacket_MacBufStatusInternal _OptionalmacBufStatusInternal;
        private IeQualcommLteMacLogSubpacket_DorbeTraTxStats _OptionalmacUlTxStats;

        public byte SubpacketId
        {
            get { return this._SubpacketId; }
            internal set { this._SubpacketId = value; }
        }

        public byte SubpacketVersion
        {
            get { return this._SubpacketVersion; }
            internal set { this._SubpacketVersion = value; }
        }

        public ushort SubpacketSize
        {
            get { return this._SubpacketSize; }
            internal set { this._SubpacketSize = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacConfigurationType OptionalmacConfigurationType
        {
            get { return this._OptionalmacConfigurationType; }
            internal set { this._OptionalmacConfigurationType = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacDlConfiguration OptionalmacDlConfiguration
        {
            get { return this._OptionalmacDlConfiguration; }
            internal set { this._OptionalmacDlConfiguration = value; }
        }

        public IeQualcommLteMacLogSubpacket_DorbeTraConfiguration OptionalmacUlConfiguration
        {
            get { return this._OptionalmacUlConfiguration; }
            internal set { this._OptionalmacUlConfiguration = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacRachConfiguration OptionalmacRachConfiguration
        {
            get { return this._OptionalmacRachConfiguration; }
            internal set { this._OptionalmacRachConfiguration = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacLcInformation OptionalmacLcInformation
        {
            get { return this._OptionalmacLcInformation; }
            internal set { this._OptionalmacLcInformation = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacRachReason OptionalmacRachReason
        {
            get { return this._OptionalmacRachReason; }
            internal set { this._OptionalmacRachReason = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacRachAttempt OptionalmacRachAttempt
        {
            get { return this._OptionalmacRachAttempt; }
            internal set { this._OptionalmacRachAttempt = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacDlTb OptionalmacDlTb
        {
            get { return this._OptionalmacDlTb; }
            internal set { this._OptionalmacDlTb = value; }
        }

        public IeQualcommLteMacLogSubpacket_DorbeTraTb OptionalmacUlTb
        {
            get { return this._OptionalmacUlTb; }
            internal set { this._OptionalmacUlTb = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacQosInternal OptionalmacQosInternal
        {
            get { return this._OptionalmacQosInternal; }
            internal set { this._OptionalmacQosInternal = value; }
        }

        public IeQualcommLteMacLogSubpacket_MacBufStatusInternal OptionalmacBufStatusInternal
        {
            get { return this._OptionalmacBufStatusInternal; }
            internal set { this._OptionalmacBufStatusInternal = value; }
        }

        public IeQualcommLteMacLogSubpacket_DorbeTraTxStats OptionalmacUlTxStats
        {
            get { return this._OptionalmacUlTxStats; }
            internal set { this._OptionalmacUlTxStats = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Field Decoding
            SubpacketId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SubpacketVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SubpacketSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            #endregion
            #region Optionals bit limited
            cursor.PushBitLimit((SubpacketSize - 4)*8);//Limit decoding to the real data size
            try
            {
                switch(SubpacketId)
                {
                    case 0:
                    {
                        IeQualcommLteMacLogSubpacket_MacConfigurationType _OptionalmacConfigurationType = new IeQualcommLteMacLogSubpacket_MacConfigurationType();
                        _OptionalmacConfigurationType.Decode(frame, cursor, context);
                        OptionalmacConfigurationType = _OptionalmacConfigurationType;
                        break;
                    }
                    case 1:
                    {
                        IeQualcommLteMacLogSubpacket_MacDlConfiguration _OptionalmacDlConfiguration = new IeQualcommLteMacLogSubpacket_MacDlConfiguration();
                        _OptionalmacDlConfiguration.Decode(frame, cursor, context);
                        OptionalmacDlConfiguration = _OptionalmacDlConfiguration;
                        break;
                    }
                    case 2:
                    {
                        IeQualcommLteMacLogSubpacket_DorbeTraConfiguration _OptionalmacUlConfiguration = new IeQualcommLteMacLogSubpacket_DorbeTraConfiguration();
                        _OptionalmacUlConfiguration.Decode(frame, cursor, context);
                        OptionalmacUlConfiguration = _OptionalmacUlConfiguration;
                        break;
                    }
                    case 3:
                    {
                        IeQualcommLteMacLogSubpacket_MacRachConfiguration _OptionalmacRachConfiguration = new IeQualcommLteMacLogSubpacket_MacRachConfiguration();
                        _OptionalmacRachConfiguration.Decode(frame, cursor, context);
                        OptionalmacRachConfiguration = _OptionalmacRachConfiguration;
                        break;
                    }
                    case 4:
                    {
                        IeQualcommLteMacLogSubpacket_MacLcInformation _OptionalmacLcInformation = new IeQualcommLteMacLogSubpacket_MacLcInformation();
                        _OptionalmacLcInformation.Decode(frame, cursor, context);
                        OptionalmacLcInformation = _OptionalmacLcInformation;
                        break;
                    }
                    case 5:
                    {
                        IeQualcommLteMacLogSubpacket_MacRachReason _OptionalmacRachReason = new IeQualcommLteMacLogSubpacket_MacRachReason();
                        _OptionalmacRachReason.Decode(frame, cursor, context);
                        OptionalmacRachReason = _OptionalmacRachReason;
                        break;
                    }
                    case 6:
                    {
                        IeQualcommLteMacLogSubpacket_MacRachAttempt _OptionalmacRachAttempt = new IeQualcommLteMacLogSubpacket_MacRachAttempt();
                        _OptionalmacRachAttempt.Decode(frame, cursor, context, SubpacketVersion);
                        OptionalmacRachAttempt = _OptionalmacRachAttempt;
                        break;
                    }
                    case 7:
                    {
                        IeQualcommLteMacLogSubpacket_MacDlTb _OptionalmacDlTb = new IeQualcommLteMacLogSubpacket_MacDlTb();
                        _OptionalmacDlTb.Decode(frame, cursor, context, SubpacketVersion);
                        OptionalmacDlTb = _OptionalmacDlTb;
                        break;
                    }
                    case 8:
                    {
                        IeQualcommLteMacLogSubpacket_DorbeTraTb _OptionalmacUlTb = new IeQualcommLteMacLogSubpacket_DorbeTraTb();
                        _OptionalmacUlTb.Decode(frame, cursor, context);
                        OptionalmacUlTb = _OptionalmacUlTb;
                        break;
                    }
                    case 9:
                    {
                        IeQualcommLteMacLogSubpacket_MacQosInternal _OptionalmacQosInternal = new IeQualcommLteMacLogSubpacket_MacQosInternal();
                        _OptionalmacQosInternal.Decode(frame, cursor, context);
                        OptionalmacQosInternal = _OptionalmacQosInternal;
                        break;
                    }
                    case 10:
                    {
                        IeQualcommLteMacLogSubpacket_MacBufStatusInternal _OptionalmacBufStatusInternal = new IeQualcommLteMacLogSubpacket_MacBufStatusInternal();
                        _OptionalmacBufStatusInternal.Decode(frame, cursor, context);
                        OptionalmacBufStatusInternal = _OptionalmacBufStatusInternal;
                        break;
                    }
                    case 11:
                    {
                        IeQualcommLteMacLogSubpacket_DorbeTraTxStats _OptionalmacUlTxStats = new IeQualcommLteMacLogSubpacket_DorbeTraTxStats();
                        _OptionalmacUlTxStats.Decode(frame, cursor, context);
                        OptionalmacUlTxStats = _OptionalmacUlTxStats;
                        break;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            #endregion
        }
    }
}

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUeNasGuti
    {
        private UInt32 _gutiHeadInformation;

        public UInt32 GutiHeadInformation
        {
            get
            {
                return _gutiHeadInformation; 
            }

            internal set
            {
                _gutiHeadInformation = value;
            }
        }

        private IePlmn _plmn;

        public IePlmn Plmn
        {
            get
            {
                return _plmn; 
            }

            internal set
            {
                _plmn = value;
            }
        }

        private byte _groupId;

        public byte GroupId
        {
            get
            {
                return _groupId; 
            }

            internal set
            {
                _groupId = value;
            }
        }

        private byte _groupIdCnt;

        public byte GroupIdCnt
        {
            get
            {
                return _groupIdCnt; 
            }

            internal set
            {
                _groupIdCnt = value;
            }
        }

        private byte _mmeCode;

        public byte MmeCode
        {
            get
            {
                return _mmeCode; 
            }

            internal set
            {
                _mmeCode = value;
            }
        }

        private UInt32 _m_tmsi;

        public UInt32 MTmsi
        {
            get
            {
                return _m_tmsi; 
            }

            internal set
            {
                _m_tmsi = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            GutiHeadInformation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IePlmn plmn = new IePlmn();
            plmn.Decode(frame, cursor, context);
            Plmn = plmn;
            GroupId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            GroupIdCnt = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(16);
            MmeCode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(24);
            MTmsi = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}

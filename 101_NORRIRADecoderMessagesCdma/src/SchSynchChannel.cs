using System;

using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage((Byte)1, typeof (Layer3SchMessage))]
    [Message(MessageIdentity.SchSynchChannel)]
    [DisplayName("Sync Channel Message")]
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [Serializable]
    public class SchSynchChannel : Layer3SchMessage
    {
        byte pRev;
        byte minPRev;
        UInt16 sid;
        UInt16 nid;
        UInt16 pilotPn;
        UInt64 lcState;
        UInt64 sysTime;
        byte lpSec;
        SByte ltmOff;
        byte daylt;
        byte prat;
        UInt16 cdmaFreq;
        SchSynchChannel.TagINCL_EXT_CDMA_FREQ optionalInclExtCdmaFreq;
        SchSynchChannel.TagRevA optionalRevA;
        UInt32 crc;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SchSynchChannel));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SchSynchChannel(identity, data);
        }
        protected SchSynchChannel(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        public Byte P_REV
        {
            get
            {
                return pRev;
            }
            internal set
            {
                pRev = value;
            }
        }
        public Byte MIN_P_REV
        {
            get
            {
                return minPRev;
            }
            internal set
            {
                minPRev = value;
            }
        }
        public UInt16 SID
        {
            get
            {
                return sid;
            }
            internal set
            {
                sid = value;
            }
        }
        public UInt16 NID
        {
            get
            {
                return nid;
            }
            internal set
            {
                nid = value;
            }
        }
        public UInt16 PILOT_PN
        {
            get
            {
                return pilotPn;
            }
            internal set
            {
                pilotPn = value;
            }
        }
        public UInt64 LC_STATE
        {
            get
            {
                return lcState;
            }
            internal set
            {
                lcState = value;
            }
        }
        public UInt64 SYS_TIME
        {
            get
            {
                return sysTime;
            }
            internal set
            {
                sysTime = value;
            }
        }
        public Byte LP_SEC
        {
            get
            {
                return lpSec;
            }
            internal set
            {
                lpSec = value;
            }
        }
        public SByte LTM_OFF
        {
            get
            {
                return ltmOff;
            }
            internal set
            {
                ltmOff = value;
            }
        }
        public Byte DAYLT
        {
            get
            {
                return daylt;
            }
            internal set
            {
                daylt = value;
            }
        }
        public Byte PRAT
        {
            get
            {
                return prat;
            }
            internal set
            {
                prat = value;
            }
        }
        public UInt16 CDMA_FREQ
        {
            get
            {
                return cdmaFreq;
            }
            internal set
            {
                cdmaFreq = value;
            }
        }
        public TagINCL_EXT_CDMA_FREQ OptionalINCL_EXT_CDMA_FREQ
        {
            get
            {
                return optionalInclExtCdmaFreq;
            }
            internal set
            {
                optionalInclExtCdmaFreq = value;
            }
        }
        public TagRevA OptionalRevA
        {
            get
            {
                return optionalRevA;
            }
            internal set
            {
                optionalRevA = value;
            }
        }
        public UInt32 CRC
        {
            get
            {
                return crc;
            }
            internal set
            {
                crc = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(cursor.BitsLeft - 30);

            try
            {
                P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MIN_P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SID = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                NID = (UInt16)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                PILOT_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                LC_STATE = (UInt64)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 42);
                SYS_TIME = (UInt64)DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 36);
                LP_SEC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                LTM_OFF = (SByte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
                DAYLT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PRAT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                CDMA_FREQ = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                if (cursor.BitsLeft >= 11)
                {
                    SchSynchChannel.TagINCL_EXT_CDMA_FREQ tempValue = new SchSynchChannel.TagINCL_EXT_CDMA_FREQ();
                    tempValue.Decode(frame, cursor, context);
                    OptionalINCL_EXT_CDMA_FREQ = tempValue;
                }

                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    SchSynchChannel.TagRevA tempValue = new SchSynchChannel.TagRevA();
                    tempValue.Decode(frame, cursor, context);
                    OptionalRevA = tempValue;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }

            CRC = (UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 30);
        }
        [Serializable, System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class TagINCL_EXT_CDMA_FREQ
        {
            UInt16 extCdmaFreq;
            public UInt16 EXT_CDMA_FREQ
            {
                get
                {
                    return extCdmaFreq;
                }
                internal set
                {
                    extCdmaFreq = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                EXT_CDMA_FREQ = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            }
        }
        [Serializable, System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class TagRevA
        {
            byte sr1BcchNonTdIncl;
            SchSynchChannel.TagRevA.TagINCL_SR1_BCCH_NON_TD_INCL optionalInclSr1BcchNonTdIncl;
            byte sr1TdIncl;
            SchSynchChannel.TagRevA.TagINCL_SR1_TD_INCL optionalInclSr1TdIncl;
            byte sr3Incl;
            SchSynchChannel.TagRevA.TagINCL_SR3_INCL optionalInclSr3Incl;
            byte dsIncl;
            SchSynchChannel.TagRevA.TagINCL_DS_INCL optionalInclDsIncl;
            public Byte SR1_BCCH_NON_TD_INCL
            {
                get
                {
                    return sr1BcchNonTdIncl;
                }
                internal set
                {
                    sr1BcchNonTdIncl = value;
                }
            }
            public TagINCL_SR1_BCCH_NON_TD_INCL OptionalINCL_SR1_BCCH_NON_TD_INCL
            {
                get
                {
                    return optionalInclSr1BcchNonTdIncl;
                }
                internal set
                {
                    optionalInclSr1BcchNonTdIncl = value;
                }
            }
            public Byte SR1_TD_INCL
            {
                get
                {
                    return sr1TdIncl;
                }
                internal set
                {
                    sr1TdIncl = value;
                }
            }
            public TagINCL_SR1_TD_INCL OptionalINCL_SR1_TD_INCL
            {
                get
                {
                    return optionalInclSr1TdIncl;
                }
                internal set
                {
                    optionalInclSr1TdIncl = value;
                }
            }
            public Byte SR3_INCL
            {
                get
                {
                    return sr3Incl;
                }
                internal set
                {
                    sr3Incl = value;
                }
            }
            public TagINCL_SR3_INCL OptionalINCL_SR3_INCL
            {
                get
                {
                    return optionalInclSr3Incl;
                }
                internal set
                {
                    optionalInclSr3Incl = value;
                }
            }
            public Byte DS_INCL
            {
                get
                {
                    return dsIncl;
                }
                internal set
                {
                    dsIncl = value;
                }
            }
            public TagINCL_DS_INCL OptionalINCL_DS_INCL
            {
                get
                {
                    return optionalInclDsIncl;
                }
                internal set
                {
                    optionalInclDsIncl = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SR1_BCCH_NON_TD_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (SR1_BCCH_NON_TD_INCL == 1)
                {
                    SchSynchChannel.TagRevA.TagINCL_SR1_BCCH_NON_TD_INCL tempValue = new SchSynchChannel.TagRevA.TagINCL_SR1_BCCH_NON_TD_INCL();
                    tempValue.Decode(frame, cursor, context);
                    OptionalINCL_SR1_BCCH_NON_TD_INCL = tempValue;
                }

                SR1_TD_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (SR1_TD_INCL == 1)
                {
                    SchSynchChannel.TagRevA.TagINCL_SR1_TD_INCL tempValue = new SchSynchChannel.TagRevA.TagINCL_SR1_TD_INCL();
                    tempValue.Decode(frame, cursor, context);
                    OptionalINCL_SR1_TD_INCL = tempValue;
                }

                SR3_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (SR3_INCL == 1)
                {
                    SchSynchChannel.TagRevA.TagINCL_SR3_INCL tempValue = new SchSynchChannel.TagRevA.TagINCL_SR3_INCL();
                    tempValue.Decode(frame, cursor, context);
                    OptionalINCL_SR3_INCL = tempValue;
                }

                DS_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (DS_INCL == 1)
                {
                    SchSynchChannel.TagRevA.TagINCL_DS_INCL tempValue = new SchSynchChannel.TagRevA.TagINCL_DS_INCL();
                    tempValue.Decode(frame, cursor, context);
                    OptionalINCL_DS_INCL = tempValue;
                }
            }
            [Serializable, System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            public class TagINCL_SR1_BCCH_NON_TD_INCL
            {
                byte sr1NonTdFreqIncl;
                UInt16 sr1CdmaFreqNonTd;
                byte sr1BratNonTd;
                byte sr1CratNonTd;
                byte sr1BcchCodeChanNonTd;
                public Byte SR1_NON_TD_FREQ_INCL
                {
                    get
                    {
                        return sr1NonTdFreqIncl;
                    }
                    internal set
                    {
                        sr1NonTdFreqIncl = value;
                    }
                }
                public UInt16 SR1_CDMA_FREQ_NON_TD
                {
                    get
                    {
                        return sr1CdmaFreqNonTd;
                    }
                    internal set
                    {
                        sr1CdmaFreqNonTd = value;
                    }
                }
                public Byte SR1_BRAT_NON_TD
                {
                    get
                    {
                        return sr1BratNonTd;
                    }
                    internal set
                    {
                        sr1BratNonTd = value;
                    }
                }
                public Byte SR1_CRAT_NON_TD
                {
                    get
                    {
                        return sr1CratNonTd;
                    }
                    internal set
                    {
                        sr1CratNonTd = value;
                    }
                }
                public Byte SR1_BCCH_CODE_CHAN_NON_TD
                {
                    get
                    {
                        return sr1BcchCodeChanNonTd;
                    }
                    internal set
                    {
                        sr1BcchCodeChanNonTd = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SR1_NON_TD_FREQ_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    SR1_CDMA_FREQ_NON_TD = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                    SR1_BRAT_NON_TD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    SR1_CRAT_NON_TD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    SR1_BCCH_CODE_CHAN_NON_TD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                }
            }
            [Serializable, System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            public class TagINCL_SR1_TD_INCL
            {
                UInt16 sr1CdmaFreqTd;
                byte sr1BratTd;
                byte sr1CratTd;
                byte sr1BcchCodeChanTd;
                byte sr1TdMode;
                byte sr1TdPowerLevel;
                public UInt16 SR1_CDMA_FREQ_TD
                {
                    get
                    {
                        return sr1CdmaFreqTd;
                    }
                    internal set
                    {
                        sr1CdmaFreqTd = value;
                    }
                }
                public Byte SR1_BRAT_TD
                {
                    get
                    {
                        return sr1BratTd;
                    }
                    internal set
                    {
                        sr1BratTd = value;
                    }
                }
                public Byte SR1_CRAT_TD
                {
                    get
                    {
                        return sr1CratTd;
                    }
                    internal set
                    {
                        sr1CratTd = value;
                    }
                }
                public Byte SR1_BCCH_CODE_CHAN_TD
                {
                    get
                    {
                        return sr1BcchCodeChanTd;
                    }
                    internal set
                    {
                        sr1BcchCodeChanTd = value;
                    }
                }
                public Byte SR1_TD_MODE
                {
                    get
                    {
                        return sr1TdMode;
                    }
                    internal set
                    {
                        sr1TdMode = value;
                    }
                }
                public Byte SR1_TD_POWER_LEVEL
                {
                    get
                    {
                        return sr1TdPowerLevel;
                    }
                    internal set
                    {
                        sr1TdPowerLevel = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SR1_CDMA_FREQ_TD = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                    SR1_BRAT_TD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    SR1_CRAT_TD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    SR1_BCCH_CODE_CHAN_TD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    SR1_TD_MODE = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    SR1_TD_POWER_LEVEL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }
            [Serializable, System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            public class TagINCL_SR3_INCL
            {
                byte sr3CenterFreqIncl;
                SchSynchChannel.TagRevA.TagINCL_SR3_INCL.TagINCL_SR3_CENTER_FREQ_INCL optionalInclSr3CenterFreqIncl;
                byte sr3Brat;
                byte sr3BcchCodeChan;
                byte sr3PrimaryPilot;
                byte sr3PilotPower1;
                byte sr3PilotPower2;
                public Byte SR3_CENTER_FREQ_INCL
                {
                    get
                    {
                        return sr3CenterFreqIncl;
                    }
                    internal set
                    {
                        sr3CenterFreqIncl = value;
                    }
                }
                public TagINCL_SR3_CENTER_FREQ_INCL OptionalINCL_SR3_CENTER_FREQ_INCL
                {
                    get
                    {
                        return optionalInclSr3CenterFreqIncl;
                    }
                    internal set
                    {
                        optionalInclSr3CenterFreqIncl = value;
                    }
                }
                public Byte SR3_BRAT
                {
                    get
                    {
                        return sr3Brat;
                    }
                    internal set
                    {
                        sr3Brat = value;
                    }
                }
                public Byte SR3_BCCH_CODE_CHAN
                {
                    get
                    {
                        return sr3BcchCodeChan;
                    }
                    internal set
                    {
                        sr3BcchCodeChan = value;
                    }
                }
                public Byte SR3_PRIMARY_PILOT
                {
                    get
                    {
                        return sr3PrimaryPilot;
                    }
                    internal set
                    {
                        sr3PrimaryPilot = value;
                    }
                }
                public Byte SR3_PILOT_POWER1
                {
                    get
                    {
                        return sr3PilotPower1;
                    }
                    internal set
                    {
                        sr3PilotPower1 = value;
                    }
                }
                public Byte SR3_PILOT_POWER2
                {
                    get
                    {
                        return sr3PilotPower2;
                    }
                    internal set
                    {
                        sr3PilotPower2 = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SR3_CENTER_FREQ_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    if (SR3_CENTER_FREQ_INCL == 1)
                    {
                        SchSynchChannel.TagRevA.TagINCL_SR3_INCL.TagINCL_SR3_CENTER_FREQ_INCL tempValue = new SchSynchChannel.TagRevA.TagINCL_SR3_INCL.TagINCL_SR3_CENTER_FREQ_INCL();
                        tempValue.Decode(frame, cursor, context);
                        OptionalINCL_SR3_CENTER_FREQ_INCL = tempValue;
                    }

                    SR3_BRAT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    SR3_BCCH_CODE_CHAN = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    SR3_PRIMARY_PILOT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    SR3_PILOT_POWER1 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    SR3_PILOT_POWER2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
                [Serializable, System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
                public class TagINCL_SR3_CENTER_FREQ_INCL
                {
                    UInt16 sr3CenterFreq;
                    public UInt16 SR3_CENTER_FREQ
                    {
                        get
                        {
                            return sr3CenterFreq;
                        }
                        internal set
                        {
                            sr3CenterFreq = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        SR3_CENTER_FREQ = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                    }
                }
            }
            [Serializable, System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
            public class TagINCL_DS_INCL
            {
                UInt32 dsBlob;
                public UInt32 DS_BLOB
                {
                    get
                    {
                        return dsBlob;
                    }
                    internal set
                    {
                        dsBlob = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    DS_BLOB = (UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                }
            }
        }
    }
}

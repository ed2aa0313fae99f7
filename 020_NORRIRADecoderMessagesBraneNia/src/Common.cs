using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCRI_SetProbeMode
    {
        public UInt16 ProbeId
        {
            get;
            internal set;
        }

        public byte probeMode
        {
            get;
            internal set;
        }

        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ProbeId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            probeMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCRI_PkiActivateSession
    {
        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
        #endregion
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpApnName
    {
        public byte IeiLength
        {
            get;
            internal set;
        }

        public IeDummyIE OptionalnoIpAddress
        {
            get;
            internal set;
        }

        public TagCONTAINS_APNAME OptionalCONTAINS_APNAME
        {
            get;
            internal set;
        }

        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength == 0)
            {
                var enc_3 = new IeDummyIE();
                enc_3.Decode(frame, cursor, context);
                OptionalnoIpAddress = enc_3;
            }
            else
            {
                var enc_4 = new TagCONTAINS_APNAME();
                enc_4.Decode(frame, cursor, context, IeiLength);
                OptionalCONTAINS_APNAME = enc_4;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINS_APNAME
        {
            public IeAccessPointName_DnsName apnName
            {
                get;
                internal set;
            }

            #region Decoder
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
            {
                cursor.PushBitLimit(IeiLength * 8);
                try
                {
                    IeAccessPointName_DnsName __apnName = new IeAccessPointName_DnsName();
                    __apnName.Decode(frame, cursor, context, IeiLength);
                    apnName = __apnName;
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #endregion
        }
        #endregion
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLocationStatusInformation
    {
        public byte IeiLength
        {
            get;
            internal set;
        }

        public byte Coverage
        {
            get;
            internal set;
        }

        public byte CS_RegistrationStatus
        {
            get;
            internal set;
        }

        public byte PS_RegistrationStatus
        {
            get;
            internal set;
        }

        public byte RAT
        {
            get;
            internal set;
        }

        public byte PLMN_Priority
        {
            get;
            internal set;
        }

        public byte EquivalentPLMN_Priority
        {
            get;
            internal set;
        }

        public IePlmnIdentity plmn
        {
            get;
            internal set;
        }

        public UInt16 LAC
        {
            get;
            internal set;
        }

        public IeRoutingAreaCode RAC
        {
            get;
            internal set;
        }

        public UInt32 CellID
        {
            get;
            internal set;
        }

        public byte EGPRS_Support
        {
            get;
            internal set;
        }

        public byte DTM_Support
        {
            get;
            internal set;
        }

        public byte HSDPA_Support
        {
            get;
            internal set;
        }

        public byte HSUPA_Support
        {
            get;
            internal set;
        }

        public byte MSC_R99_OrNewer
        {
            get;
            internal set;
        }

        public byte SGSN_R99_OrNewer
        {
            get;
            internal set;
        }

        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength > /* Max length */22)
            {
                context.AddRangeFaultWarning(/* Field too long */"IeiLength", IeiLength, /* AP Message */"CHI-LocStatusInfo", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            else if (IeiLength < /* Min length */22)
            {
                context.AddRangeFaultWarning(/* Field too short */"IeiLength", IeiLength, /* AP Message */"CHI-LocStatusInfo", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            Coverage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CS_RegistrationStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PS_RegistrationStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RAT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PLMN_Priority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EquivalentPLMN_Priority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IePlmnIdentity __plmn = new IePlmnIdentity();
            __plmn.Decode(frame, cursor, context);
            plmn = __plmn;
            LAC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            IeRoutingAreaCode __RAC = new IeRoutingAreaCode();
            __RAC.Decode(frame, cursor, context);
            RAC = __RAC;
            CellID = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            EGPRS_Support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DTM_Support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            HSDPA_Support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            HSUPA_Support = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MSC_R99_OrNewer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SGSN_R99_OrNewer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCRI_GetTimeStampType
    {
        public byte dummy
        {
            get;
            internal set;
        }

        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            dummy = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNamedSessionInfo
    {
        public byte Length
        {
            get;
            internal set;
        }

        public UInt16 SessionId
        {
            get;
            internal set;
        }

        public IeAsciiString_8bit SessionName
        {
            get;
            internal set;
        }

        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SessionId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var __SessionName = new IeAsciiString_8bit();
            __SessionName.Decode(frame, cursor, context,
            (UInt16)(byte)    /* Net */((Length - 2))
            );
            SessionName = __SessionName;
        }
        #endregion
    }
}

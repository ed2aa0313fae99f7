using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(45446, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.QualcommLteReselectionCandidatesLogPacket)]
    [Serializable]
    [DisplayName("ML1 Reselection Candidates Log Packet")]
    public class QualcommLteReselectionCandidatesLogPacket : QualcommLteLogrecordMessage
    {
        byte version;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteReselectionCandidatesLogPacket));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteReselectionCandidatesLogPacket(identity, data);
        }

        protected QualcommLteReselectionCandidatesLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        public byte Version
        {
            get { return version; }
            internal set { version = value; }
        }
        TagVersion2 optionalVersion2;

        public TagVersion2 OptionalVersion2
        {
            get { return optionalVersion2; }
            internal set { optionalVersion2 = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 1 || Version > 2)
            {
                context.AddRangeFaultWarning("Version", Version, "valid range 1-2", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (Version == 2)
            {
                TagVersion2 tagVersion2 = new TagVersion2();
                tagVersion2.Decode(frame, cursor, context);
                OptionalVersion2 = tagVersion2;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagVersion2
        {

            ushort servingEarfcn;

            public ushort ServingEarfcn
            {
                get { return servingEarfcn; }
                internal set { servingEarfcn = value; }
            }
            ushort servingCellId;

            public ushort ServingCellId
            {
                get { return servingCellId; }
                internal set { servingCellId = value; }
            }

            ushort numReselectionCandidate;

            public ushort NumReselectionCandidate
            {
                get { return numReselectionCandidate; }
                internal set { numReselectionCandidate = value; }
            }
            ReadOnlyCollection<ReselectionCandidatesElement> m_reselectionCandidates;

            public ReadOnlyCollection<ReselectionCandidatesElement> ReselectionCandidates
            {
                get
                {
                    if (m_reselectionCandidates == null)
                    {
                        m_reselectionCandidates = new ReadOnlyCollection<ReselectionCandidatesElement>(new List<ReselectionCandidatesElement>());
                    }
                    return m_reselectionCandidates;
                }
                internal set { m_reselectionCandidates = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(8);
                ServingEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ServingCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (ServingCellId > 504)
                {
                    context.AddRangeFaultWarning("ServingCellId", ServingCellId, "valid range 0-504", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                NumReselectionCandidate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (NumReselectionCandidate > 7)
                {
                    context.AddRangeFaultWarning("NumReselectionCandidate", NumReselectionCandidate, "valid range 0-7", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                int reselectionCandidatesCount = NumReselectionCandidate;
                if (reselectionCandidatesCount > 7)
                {
                    reselectionCandidatesCount = 7;
                }
                List<ReselectionCandidatesElement> reselectionCandidates = new List<ReselectionCandidatesElement>(reselectionCandidatesCount);
                for (int i = 0; i < 7 && i < NumReselectionCandidate; i++)
                {
                    ReselectionCandidatesElement obj = new ReselectionCandidatesElement();
                    obj.Decode(frame, cursor, context);
                    reselectionCandidates.Add(obj);
                }
                ReselectionCandidates = new ReadOnlyCollection<ReselectionCandidatesElement>(reselectionCandidates);
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class ReselectionCandidatesElement
            {

                ushort candidatePriority;

                public ushort CandidatePriority
                {
                    get { return candidatePriority; }
                    internal set { candidatePriority = value; }
                }
                LteReselectionCandidateRatType candidateRatType;

                public LteReselectionCandidateRatType CandidateRatType
                {
                    get { return candidateRatType; }
                    internal set { candidateRatType = value; }
                }
                TagLte optionalLte;

                public TagLte OptionalLte
                {
                    get { return optionalLte; }
                    internal set { optionalLte = value; }
                }
                TagWcdma optionalWcdma;

                public TagWcdma OptionalWcdma
                {
                    get { return optionalWcdma; }
                    internal set { optionalWcdma = value; }
                }
                TagGsm optionalGsm;

                public TagGsm OptionalGsm
                {
                    get { return optionalGsm; }
                    internal set { optionalGsm = value; }
                }
                TagCDMA1XRTT optionalCDMA1XRTT;

                public TagCDMA1XRTT OptionalCDMA1XRTT
                {
                    get { return optionalCDMA1XRTT; }
                    internal set { optionalCDMA1XRTT = value; }
                }
                TagCDMAHRPD optionalCDMAHRPD;

                public TagCDMAHRPD OptionalCDMAHRPD
                {
                    get { return optionalCDMAHRPD; }
                    internal set
                    {
                        optionalCDMAHRPD = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    CandidatePriority = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    int candidateRatTypeInt = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    CandidateRatType = (LteReselectionCandidateRatType)candidateRatTypeInt;
                    if (candidateRatTypeInt == 0)
                    {
                        TagLte lte;
                        lte = new TagLte();
                        lte.Decode(frame, cursor, context);
                        OptionalLte = lte;
                        return;
                    }
                    if (CandidateRatType == LteReselectionCandidateRatType.UTRAN)
                    {
                        TagWcdma wcdma;
                        wcdma = new TagWcdma();
                        {
                            wcdma.Decode(frame, cursor, context);
                        }
                        OptionalWcdma = wcdma;
                        return;
                    }
                    if (CandidateRatType == LteReselectionCandidateRatType.GERAN)
                    {
                        TagGsm gsm;
                        gsm = new TagGsm();
                        gsm.Decode(frame, cursor, context);
                        OptionalGsm = gsm;
                        return;
                    }
                    if (CandidateRatType == LteReselectionCandidateRatType.CDMA1XRTT)
                    {
                        TagCDMA1XRTT cDMA1XRTT;
                        cDMA1XRTT = new TagCDMA1XRTT();
                        {
                            cDMA1XRTT.Decode(frame, cursor, context);
                        }
                        OptionalCDMA1XRTT = cDMA1XRTT;
                        return;
                    }
                    if (CandidateRatType == LteReselectionCandidateRatType.CDMAHRPD)
                    {
                        TagCDMAHRPD cDMAHRPD;
                        cDMAHRPD = new TagCDMAHRPD();
                        cDMAHRPD.Decode(frame, cursor, context);
                        OptionalCDMAHRPD = cDMAHRPD;
                        return;
                    }
                }

                public ReselectionCandidatesElement()
                {
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagLte
                {
                    ushort earfcn;

                    public ushort Earfcn
                    {
                        get { return earfcn; }
                        internal set { earfcn = value; }
                    }
                    ushort cellId;

                    public ushort CellId
                    {
                        get { return cellId; }
                        internal set { cellId = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        uint earfcnTemp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] param = new byte[4];
                        Cursor param1 = new ReverseCursor(32, true);
                        param[0] = (byte)((earfcnTemp >> 24) & 0xFF);
                        param[1] = (byte)((earfcnTemp >> 16) & 0xFF);
                        param[2] = (byte)((earfcnTemp >> 8) & 0xFF);
                        param[3] = (byte)(earfcnTemp & 0xFF);
                        Earfcn = DataBitConverter.ToUInt16BigEndian(param, param1);
                        CellId = (ushort)DataBitConverter.ToUInt32BigEndian(param, param1, 9);
                        if (CellId > 504)
                        {
                            context.AddRangeFaultWarning("CellId", CellId, "valid range 0-504", cursor.BitPosition - 9, cursor.BitPosition - 1);
                        }
                        param1.Move(7);
                    }

                    public TagLte()
                    {
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagWcdma
                {
                    ushort uarfcn;

                    public ushort Uarfcn
                    {
                        get { return uarfcn; }
                        internal set { uarfcn = value; }
                    }
                    ushort primaryScramblingCode;

                    public ushort PrimaryScramblingCode
                    {
                        get { return primaryScramblingCode; }
                        internal set { primaryScramblingCode = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        uint uarfcnTemp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] param = new byte[4];
                        Cursor param1 = new ReverseCursor(32, true);
                        param[0] = (byte)((uarfcnTemp >> 24) & 0xFF);
                        param[1] = (byte)((uarfcnTemp >> 16) & 0xFF);
                        param[2] = (byte)((uarfcnTemp >> 8) & 0xFF);
                        param[3] = (byte)(uarfcnTemp & 0xFF);
                        Uarfcn = DataBitConverter.ToUInt16BigEndian(param, param1);
                        PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(param, param1);
                    }

                    public TagWcdma()
                    {
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagGsm
                {
                    ushort arfcn;

                    public ushort Arfcn
                    {
                        get { return arfcn; }
                        internal set { arfcn = value; }
                    }
                    byte band;

                    public byte Band
                    {
                        get { return band; }
                        internal set { band = value; }
                    }
                    byte bsic;

                    public byte Bsic
                    {
                        get { return bsic; }
                        internal set { bsic = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        uint arfcnTemp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] param = new byte[4];
                        Cursor param1 = new ReverseCursor(32, true);
                        param[0] = (byte)((arfcnTemp >> 24) & 0xFF);
                        param[1] = (byte)((arfcnTemp >> 16) & 0xFF);
                        param[2] = (byte)((arfcnTemp >> 8) & 0xFF);
                        param[3] = (byte)(arfcnTemp & 0xFF);
                        Arfcn = DataBitConverter.ToUInt16BigEndian(param, param1);
                        this.Band = DataBitConverter.ToByteBigEndian(param, param1);
                        Bsic = DataBitConverter.ToByteBigEndian(param, param1);
                    }

                    public TagGsm()
                    {
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagCDMA1XRTT
                {
                    byte band;

                    public byte Band
                    {
                        get { return band; }
                        internal set { band = value; }
                    }
                    ushort channel;

                    public ushort Channel
                    {
                        get { return channel; }
                        internal set { channel = value; }
                    }
                    ushort pilot;

                    public ushort Pilot
                    {
                        get
                        {
                            return pilot;
                        }
                        internal set { pilot = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        uint cDMA1XRTTTemp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] param = new byte[4];
                        Cursor param1 = new ReverseCursor(32, true);
                        param[0] = (byte)((cDMA1XRTTTemp >> 24) & 0xFF);
                        param[1] = (byte)((cDMA1XRTTTemp >> 16) & 0xFF);
                        param[2] = (byte)((cDMA1XRTTTemp >> 8) & 0xFF);
                        param[3] = (byte)(cDMA1XRTTTemp & 0xFF);
                        this.Band = DataBitConverter.ToByteBigEndian(param, param1);
                        param1.Move(24);
                        Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        Pilot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    }

                    public TagCDMA1XRTT()
                    {
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagCDMAHRPD
                {
                    byte band;

                    public byte Band
                    {
                        get { return band; }
                        internal set { band = value; }
                    }
                    ushort channel;

                    public ushort Channel
                    {
                        get { return channel; }
                        internal set { channel = value; }
                    }
                    ushort pilot;

                    public ushort Pilot
                    {
                        get { return pilot; }
                        internal set { pilot = value; }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        uint cDMAHRPDTemp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] param = new byte[4];
                        Cursor param1 = new ReverseCursor(32, true);
                        param[0] = (byte)((cDMAHRPDTemp >> 24) & 0xFF);
                        param[1] = (byte)((cDMAHRPDTemp >> 16) & 0xFF);
                        param[2] = (byte)((cDMAHRPDTemp >> 8) & 0xFF);
                        param[3] = (byte)(cDMAHRPDTemp & 0xFF);
                        this.Band = DataBitConverter.ToByteBigEndian(param, param1);
                        param1.Move(24);
                        Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        Pilot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    }

                    public TagCDMAHRPD()
                    {
                    }
                }
            }
        }
    }
}

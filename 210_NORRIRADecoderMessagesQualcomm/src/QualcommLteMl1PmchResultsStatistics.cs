namespace NORRIRA.Decoder.Messages.Qualcomm
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Internal;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage(0xB1BE, typeof(QualcommLteLogrecordMessage))]
[MessageAttribute(MessageIdentity._0xE419)]
[DisplayName("LTE ML1 PMCH Results Statistics")]
public class QualcommLteMl1PmchResultsStatistics : QualcommLteLogrecordMessage
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class AreaListElement
    {
        private ReadOnlyCollection<PmchListElement> m_pmchList;

        private byte m_areaId;

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PmchListElement
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class McsListElement
            {
                private byte m_mcs;

                private uint m_totalTrblkReceived;

                private uint m_totalTrblkCrcPassed;

                /** MCS. */
                public byte Mcs
                {
                    get
                    {
                        return this.m_mcs;
                    }

                    internal set
                    {
                        this.m_mcs = value;
                    }
                }

                /** Total transport blocks received. */
                public uint TotalTrblkReceived
                {
                    get
                    {
                        return this.m_totalTrblkReceived;
                    }

                    internal set
                    {
                        this.m_totalTrblkReceived = value;
                    }
                }

                /** Total transport blocks CRC passed. */
                public uint TotalTrblkCrcPassed
                {
                    get
                    {
                        return this.m_totalTrblkCrcPassed;
                    }

                    internal set
                    {
                        this.m_totalTrblkCrcPassed = value;
                    }
                }

                /** Decode instance variables for IeMcsList. */
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint mcsWord = frame.Data.ToUInt32LittleEndian(cursor, 32);
                    byte[] mcsPerTransportBlk = new byte[4];
                    Cursor fromCursor = new ReverseCursor(32, true);
                    mcsPerTransportBlk[0] = (byte)((mcsWord & 0xFF000000) >> 24);
                    mcsPerTransportBlk[1] = (byte)((mcsWord & 0xFF0000) >> 16);
                    mcsPerTransportBlk[2] = (byte)((mcsWord & 0xFF00) >> 8);
                    mcsPerTransportBlk[3] = (byte)((mcsWord & 0xFF));
                    Mcs = (byte)mcsPerTransportBlk.ToUInt32BigEndian(fromCursor, 6);
                    fromCursor.Move(26);
                    TotalTrblkReceived = frame.Data.ToUInt32LittleEndian(cursor);
                    TotalTrblkCrcPassed = frame.Data.ToUInt32LittleEndian(cursor);
                }
            }

            /** McsListe Elements*/
            public ReadOnlyCollection<McsListElement> McsList
            {
                get
                {
                    if (this.m_mcsList == null)
                    {
                        m_mcsList = new ReadOnlyCollection<McsListElement>(new List<McsListElement>());
                    }

                    return this.m_mcsList;
                }

                internal set
                {
                    this.m_mcsList = value;
                }
            }

            private ReadOnlyCollection<McsListElement> m_mcsList;

            /** Decodes the subPacket. */
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<McsListElement> mcsElements = new List<McsListElement>(2);
                for (int index = 0; index < 2; index++)
                {
                    McsListElement mcsElement = new McsListElement();
                    mcsElement.Decode(frame, cursor, context);
                    mcsElements.Add(mcsElement);
                }

                McsList = new ReadOnlyCollection<McsListElement>(mcsElements);
            }
        }

        /** Area ID. */
        public byte AreaId
        {
            get
            {
                return this.m_areaId;
            }

            internal set
            {
                this.m_areaId = value;
            }
        }

        /** PMCH list elements. */
        public ReadOnlyCollection<PmchListElement> PmchList
        {
            get
            {
                if (this.m_pmchList == null)
                {
                    m_pmchList = new ReadOnlyCollection<PmchListElement>(new List<PmchListElement>());
                }

                return this.m_pmchList;
            }

            internal set
            {
                this.m_pmchList = value;
            }
        }

        /** Decodes the subPacket. */
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AreaId = frame.Data.ToByteBigEndian(cursor);
            cursor.Move(24);
            List<PmchListElement> pmchElements = new List<PmchListElement>(16);
            for (int index = 0; index < 16; index++)
            {
                PmchListElement pmchElement = new PmchListElement();
                pmchElement.Decode(frame, cursor, context);
                pmchElements.Add(pmchElement);
            }

            PmchList = new ReadOnlyCollection<PmchListElement>(pmchElements);
        }
    }

    private ReadOnlyCollection<AreaListElement> m_areaList;

    private byte m_version;

    private byte m_numAreas;

    private byte m_pbchMonitorStopStatResetCount;

    private byte m_pbchReconfigStatResetCount;

    /** Identifies the Qualcomm log message QualcommLteMl1PmchResultsStatistics. */
    protected static new Message IdentifyMessage(HierarchyManager manager,
                                            Cursor cursor,
                                            Frame data,
                                            MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1PmchResultsStatistics));
    }

    /** Creates an instance of the class QualcommLteMl1PmchResultsStatistics. */
    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new QualcommLteMl1PmchResultsStatistics(identity, data);
    }

    /** Protected constructor for the class QualcommLteMl1PmchResultsStatistics. */
    protected QualcommLteMl1PmchResultsStatistics(MessageIdentity identity, Frame data) :
        base (identity, data)
    {
    }

    /** Version. */
    public byte Version
    {
        get
        {
            return this.m_version;
        }

        internal set
        {
            this.m_version = value;
        }
    }

    /** Number of areas. */
    public byte NumAreas
    {
        get
        {
            return this.m_numAreas;
        }

        internal set
        {
            this.m_numAreas = value;
        }
    }

    /** Number of times the PBCHC monitoring stop statistics reset. */
    public byte PbchMonitorStopStatResetCount
    {
        get
        {
            return this.m_pbchMonitorStopStatResetCount;
        }

        internal set
        {
            this.m_pbchMonitorStopStatResetCount = value;
        }
    }

    /** Number of times the PBCH reconfig statistics reset. */
    public byte PbchReconfigStatResetCount
    {
        get
        {
            return this.m_pbchReconfigStatResetCount;
        }

        internal set
        {
            this.m_pbchReconfigStatResetCount = value;
        }
    }

    /** Area list elements. */
    public ReadOnlyCollection<AreaListElement> AreaList
    {
        get
        {
            if (this.m_areaList == null)
            {
                m_areaList = new ReadOnlyCollection<AreaListElement>(new List<AreaListElement>());
            }

            return this.m_areaList;
        }

        internal set
        {
            this.m_areaList = value;
        }
    }

    /** Decodes the message. */
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        Version = frame.Data.ToByteBigEndian(cursor);
    if (Version != 1)
    {
        context.AddRangeFaultWarning("Unknown message format version", Version, "Value", cursor.BitPosition - 8, cursor.BitPosition - 1);
    }
        NumAreas = frame.Data.ToByteBigEndian(cursor);
        PbchMonitorStopStatResetCount = frame.Data.ToByteBigEndian(cursor);
        PbchReconfigStatResetCount = frame.Data.ToByteBigEndian(cursor);
        int areaCount = ((uint)NumAreas > 256) ? 256 : NumAreas;
        List<AreaListElement> areas = new List<AreaListElement>(areaCount);
        for (int i = 0; i < Math.Min(256, (int)NumAreas); i++)
        {
            var area = new AreaListElement();
            area.Decode(frame, cursor, context);
            areas.Add(area);
        }
        AreaList = new ReadOnlyCollection<AreaListElement>(areas);
    }
}


}

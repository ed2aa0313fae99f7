namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.Collections.ObjectModel;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQChatLocation
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLocationEvdo
        {
            private ReadOnlyCollection<byte> m_sectorId;
            public ReadOnlyCollection<byte> SectorId
            {
                get {
                    if (m_sectorId == null)
                    {
                        m_sectorId = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_sectorId;
                }
                internal set {
                    m_sectorId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<byte> sectorId = new List<byte>(16);
                for (int i = 0; i < 16; i++)
                {
                    sectorId.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                SectorId = new ReadOnlyCollection<byte>(sectorId);
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLocation1x
        {
            private byte m_pzid;
            public byte Pzid
            {
                get {
                    return m_pzid;
                }
                internal set {
                    m_pzid = value;
                }
            }

            private ushort m_sid;
            public ushort Sid
            {
                get {
                    return m_sid;
                }
                internal set {
                    m_sid = value;
                }
            }

            private ushort m_nid;
            public ushort Nid
            {
                get {
                    return m_nid;
                }
                internal set {
                    m_nid = value;
                }
            }

            private ushort m_pnOffset;
            public ushort PnOffset
            {
                get {
                    return m_pnOffset;
                }
                internal set {
                    m_pnOffset = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Pzid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(1);
                Sid = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                Nid = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                PnOffset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            }

            public TagLocation1x()
            {
            }

        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLocationWcdma
        {
            private uint m_cellId;
            public uint CellId
            {
                get {
                    return m_cellId;
                }
                internal set {
                    m_cellId = value;
                }
            }

            private uint m_plmnId;
            public uint PlmnId
            {
                get {
                    return m_plmnId;
                }
                internal set {
                    m_plmnId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(4);
                CellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
                PlmnId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            }

            public TagLocationWcdma()
            {
            }

        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLocationLte
        {
            private uint m_cellId;
            public uint CellId
            {
                get {
                    return m_cellId;
                }
                internal set {
                    m_cellId = value;
                }
            }

            private uint m_plmnId;
            public uint PlmnId
            {
                get {
                    return m_plmnId;
                }
                internal set {
                    m_plmnId = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(4);
                CellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
                PlmnId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            }

            public TagLocationLte()
            {
            }

        }

        private TagLocationEvdo m_optionalLocationEvdo;
        public TagLocationEvdo OptionalLocationEvdo
        {
            get {
                return m_optionalLocationEvdo;
            }
            internal set {
                m_optionalLocationEvdo = value;
            }
        }

        private TagLocation1x m_optionalLocation1x;
        public TagLocation1x OptionalLocation1x
        {
            get {
                return m_optionalLocation1x;
            }
            internal set {
                m_optionalLocation1x = value;
            }
        }

        private TagLocationWcdma m_optionalLocationWcdma;
        public TagLocationWcdma OptionalLocationWcdma
        {
            get {
                return m_optionalLocationWcdma;
            }
            internal set {
                m_optionalLocationWcdma = value;
            }
        }

        private TagLocationLte m_optionalLocationLte;
        public TagLocationLte OptionalLocationLte
        {
            get {
                return m_optionalLocationLte;
            }
            internal set {
                m_optionalLocationLte = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, QChatLocationType LocationType)
        {
            if (LocationType == QChatLocationType.Evdo)
            {
                TagLocationEvdo location1xEv = new TagLocationEvdo();
                location1xEv.Decode(frame, cursor, context);
                OptionalLocationEvdo = location1xEv;
            }
            if (LocationType == QChatLocationType.Cdma1xRtt)
            {
                TagLocation1x location1xSvdo = new TagLocation1x();
                location1xSvdo.Decode(frame, cursor, context);
                OptionalLocation1x = location1xSvdo;
            }
            if (LocationType == QChatLocationType.Wcdma)
            {
                TagLocationWcdma locationWcdma = new TagLocationWcdma();
                locationWcdma.Decode(frame, cursor, context);
                OptionalLocationWcdma = locationWcdma;
            }
            if (LocationType == QChatLocationType.Lte)
            {
                TagLocationLte locationLte = new TagLocationLte();
                locationLte.Decode(frame, cursor, context);
                OptionalLocationLte = locationLte;
            }
        }

        public IeQChatLocation()
        {
        }

    }
}

#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Internal
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAcuUnitType
    {
        #region Fields
        private byte m_reportVersion;
        private IeAcuUnitType.TagTUP_PROTOCOL m_optionalTUP_PROTOCOL;
        #endregion // Fields

        #region Accessors
        public byte ReportVersion
        {
            get { return this.m_reportVersion; }
            internal set { this.m_reportVersion = value; }
        }
        public IeAcuUnitType.TagTUP_PROTOCOL OptionalTUP_PROTOCOL
        {
            get { return this.m_optionalTUP_PROTOCOL; }
            internal set { this.m_optionalTUP_PROTOCOL = value; }
        }

        #endregion // Accessors

        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(ReportVersion > 1)
            {
                context.AddRangeFaultWarning("Report version", this.ReportVersion, "R", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            switch(ReportVersion)
            {
                case 1:
                    {
                        IeAcuUnitType.TagTUP_PROTOCOL optionalTUP_PROTOCOL = new IeAcuUnitType.TagTUP_PROTOCOL();
                        optionalTUP_PROTOCOL.Decode(frame, cursor, context);
                        this.OptionalTUP_PROTOCOL = optionalTUP_PROTOCOL;
                        break;
                    }
            }
        }
        #endregion // Public Methods

        #region Nested Types
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagTUP_PROTOCOL
        {
            #region Fields
            private byte m_versionDLP_release;
            private byte m_versionDLP_revision;
            private byte m_versionALP_release;
            private byte m_versionALP_revision;
            private ReadOnlyCollection<byte> m_systemList;
            private ushort m_unitType;
            private uint m_productType;
            private byte m_productVersion;
            private byte m_functionLevel;
            private byte m_enabledSystems;
            private IeAsciiString_8bit m_softwareVersionString;
            private IeAsciiString_8bit m_hardwareIdString;
            private ushort m_serialNumber;
            private byte m_reserved;
            #endregion // Fields

            #region Accessors
            public byte versionDLP_release
            {
                get { return this.m_versionDLP_release; }
                internal set { this.m_versionDLP_release = value; }
            }
            public byte versionDLP_revision
            {
                get { return this.m_versionDLP_revision; }
                internal set { this.m_versionDLP_revision = value; }
            }
            public byte versionALP_release
            {
                get { return this.m_versionALP_release; }
                internal set { this.m_versionALP_release = value; }
            }
            public byte versionALP_revision
            {
                get { return this.m_versionALP_revision; }
                internal set { this.m_versionALP_revision = value; }
            }
            public ReadOnlyCollection<byte> SystemList
            {
                get
                {
                    if(this.m_systemList == null)
                    {
                        this.m_systemList = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return this.m_systemList;
                }
                internal set { this.m_systemList = value; }
            }
            public ushort unitType
            {
                get { return this.m_unitType; }
                internal set { this.m_unitType = value; }
            }
            public uint productType
            {
                get { return this.m_productType; }
                internal set { this.m_productType = value; }
            }
            public byte productVersion
            {
                get { return this.m_productVersion; }
                internal set { this.m_productVersion = value; }
            }
            public byte functionLevel
            {
                get { return this.m_functionLevel; }
                internal set { this.m_functionLevel = value; }
            }
            public byte enabledSystems
            {
                get { return this.m_enabledSystems; }
                internal set { this.m_enabledSystems = value; }
            }
            public IeAsciiString_8bit SoftwareVersionString
            {
                get { return this.m_softwareVersionString; }
                internal set { this.m_softwareVersionString = value; }
            }
            public IeAsciiString_8bit HardwareIdString
            {
                get { return this.m_hardwareIdString; }
                internal set { this.m_hardwareIdString = value; }
            }
            public ushort serialNumber
            {
                get { return this.m_serialNumber; }
                internal set { this.m_serialNumber = value; }
            }
            public byte reserved
            {
                get { return this.m_reserved; }
                internal set { this.m_reserved = value; }
            }

            #endregion // Accessors

            #region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.versionDLP_release = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.versionDLP_revision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.versionALP_release = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.versionALP_revision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                List<Byte> acc6 = new List<Byte>(8);
                for(int i6 = 0; i6 < 8; i6++)
                {
                    acc6.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }

                this.SystemList = new ReadOnlyCollection<byte>(acc6);
                this.unitType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.productType = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.productVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.functionLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.enabledSystems = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                IeAsciiString_8bit softwareVersionString = new IeAsciiString_8bit();
                softwareVersionString.Decode(frame, cursor, context, 24);
                this.SoftwareVersionString = softwareVersionString;

                IeAsciiString_8bit hardwareIdString = new IeAsciiString_8bit();
                hardwareIdString.Decode(frame, cursor, context, 24);
                this.HardwareIdString = hardwareIdString;

                this.serialNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.reserved = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion // Public Methods
        }
        #endregion // Nested Types
    }
}

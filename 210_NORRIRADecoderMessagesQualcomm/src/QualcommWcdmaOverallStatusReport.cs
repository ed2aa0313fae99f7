using System;
using System.Collections.Generic;
using System.Text;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Message(MessageIdentity.QualcommWcdmaOverallStatusReport)]
    [ParentMessage((uint)MessageIdentity.QualcommWcdmaOverallStatusReport, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Overall Status Report")]
    public class QualcommOverallStatusReport : QualcommWcdmaLogrecordMessage
    {
        #region Implementation
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommOverallStatusReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommOverallStatusReport(identity, data);
        }

        protected QualcommOverallStatusReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Properties
        private IeAsciiString_8bit m_endTime;
        public IeAsciiString_8bit EndTime
        {
            get
            {
                return this.m_endTime;
            }
            internal set
            {
                this.m_endTime = value;
            }
        }
        private IeAsciiString_8bit m_compileDate;
        public IeAsciiString_8bit CompileDate
        {
            get
            {
                return this.m_compileDate;
            }
            internal set
            {
                this.m_compileDate = value;
            }
        }
        private IeAsciiString_8bit m_compileTime;
        public IeAsciiString_8bit CompileTime
        {
            get
            {
                return this.m_compileTime;
            }
            internal set
            {
                this.m_compileTime = value;
            }
        }
        private IeAsciiString_8bit m_releaseDate;
        public IeAsciiString_8bit ReleaseDate
        {
            get
            {
                return this.m_releaseDate;
            }
            internal set
            {
                this.m_releaseDate = value;
            }
        }
        private IeAsciiString_8bit m_releaseTime;
        public IeAsciiString_8bit ReleaseTime
        {
            get
            {
                return this.m_releaseTime;
            }
            internal set
            {
                this.m_releaseTime = value;
            }
        }
        private IeAsciiString_8bit m_versionDir;
        public IeAsciiString_8bit VersionDir
        {
            get
            {
                return this.m_versionDir;
            }
            internal set
            {
                this.m_versionDir = value;
            }
        }
        private byte m_3Gpp_Rev;
        public byte _3Gpp_Rev
        {
            get
            {
                return this.m_3Gpp_Rev;
            }
            internal set
            {
                this.m_3Gpp_Rev = value;
            }
        }
        private byte m_3Gpp_Rel;
        public byte _3Gpp_Rel
        {
            get
            {
                return this.m_3Gpp_Rel;
            }
            internal set
            {
                this.m_3Gpp_Rel = value;
            }
        }
        private byte m_classMark;
        public byte ClassMark
        {
            get
            {
                return this.m_classMark;
            }
            internal set
            {
                this.m_classMark = value;
            }
        }
        private byte m_mob_Model;
        public byte Mob_Model
        {
            get
            {
                return this.m_mob_Model;
            }
            internal set
            {
                this.m_mob_Model = value;
            }
        }
        private byte m_msmVer_Maj;
        public byte MsmVer_Maj
        {
            get
            {
                return this.m_msmVer_Maj;
            }
            internal set
            {
                this.m_msmVer_Maj = value;
            }
        }
        private byte m_msmVer_Min;
        public byte MsmVer_Min
        {
            get
            {
                return this.m_msmVer_Min;
            }
            internal set
            {
                this.m_msmVer_Min = value;
            }
        }
        private IeMobileIdentity m_imei;
        public IeMobileIdentity imei
        {
            get
            {
                return this.m_imei;
            }
            internal set
            {
                this.m_imei = value;
            }
        }
        private IeMobileIdentity m_imsi;
        public IeMobileIdentity imsi
        {
            get
            {
                return this.m_imsi;
            }
            internal set
            {
                this.m_imsi = value;
            }
        }
        private ushort m_drxParameter;
        public ushort DrxParameter
        {
            get
            {
                return this.m_drxParameter;
            }
            internal set
            {
                this.m_drxParameter = value;
            }
        }
        #endregion

        #region Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            #region EndTime
            IeAsciiString_8bit endTime = new IeAsciiString_8bit();
            endTime.Decode(frame, cursor, context, 8);
            this.EndTime = endTime;
            #endregion

            IeAsciiString_8bit compileDate = new IeAsciiString_8bit();
            compileDate.Decode(frame, cursor, context, 11);
            this.CompileDate = compileDate;
            IeAsciiString_8bit compileTime = new IeAsciiString_8bit();
            compileTime.Decode(frame, cursor, context, 8);
            this.CompileTime = compileTime;
            IeAsciiString_8bit releaseDate = new IeAsciiString_8bit();
            releaseDate.Decode(frame, cursor, context, 11);
            this.ReleaseDate = releaseDate;
            IeAsciiString_8bit releaseTime = new IeAsciiString_8bit();
            releaseTime.Decode(frame, cursor, context, 8);
            this.ReleaseTime = releaseTime;
            IeAsciiString_8bit versionDir = new IeAsciiString_8bit();
            versionDir.Decode(frame, cursor, context, 8);
            this.VersionDir = versionDir;
            this._3Gpp_Rev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this._3Gpp_Rel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ClassMark = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Mob_Model = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MsmVer_Maj = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MsmVer_Min = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeMobileIdentity imeiIdentity = new IeMobileIdentity();
            imeiIdentity.Decode(frame, cursor, context);
            this.imei = imeiIdentity;
            IeMobileIdentity imsiIdentity = new IeMobileIdentity();
            imsiIdentity.Decode(frame, cursor, context);
            this.imsi = imsiIdentity;
            this.DrxParameter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        #endregion
    }

    [Message(MessageIdentity.QualcommWcdmaActiveSetMultiCarrier)]
    [ParentMessage((uint)MessageIdentity.QualcommWcdmaActiveSetMultiCarrier, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Active Set Multicarrier")]

    public partial class QualcommWcdmaActiveSetMultiCarrier : QualcommWcdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommWcdmaActiveSetMultiCarrier(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

    
        
        #region Implementation
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaActiveSetMultiCarrier));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommWcdmaActiveSetMultiCarrier(identity, data);
        }

        #endregion

        #region Properties
        private byte m_version;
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
        private byte m_activeSetSize;
        public byte ActiveSetSize
        {
            get
            {
                return this.m_activeSetSize;
            }
            internal set
            {
                this.m_activeSetSize = value;
            }
        }
        private ushort m_primaryDownlinkUarfcn;
        public ushort PrimaryDownlinkUarfcn
        {
            get
            {
                return this.m_primaryDownlinkUarfcn;
            }
            internal set
            {
                this.m_primaryDownlinkUarfcn = value;
            }
        }
        private byte m_secondaryActiveSetSize;
        public byte SecondaryActiveSetSize
        {
            get
            {
                return this.m_secondaryActiveSetSize;
            }
            internal set
            {
                this.m_secondaryActiveSetSize = value;
            }
        }
        private ushort? m_optionalSecondaryDownlinkUarfcn;
        public ushort? OptionalSecondaryDownlinkUarfcn
        {
            get
            {
                return this.m_optionalSecondaryDownlinkUarfcn;
            }
            internal set
            {
                this.m_optionalSecondaryDownlinkUarfcn = value;
            }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeActiveSetCell> m_primaryActiveCells;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeActiveSetCell> PrimaryActiveCells
        {
            get
            {
                if (this.m_primaryActiveCells == null)
                    this.m_primaryActiveCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeActiveSetCell>(new List<IeActiveSetCell>());
                return this.m_primaryActiveCells;
            }
            internal set
            {
                this.m_primaryActiveCells = value;
            }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeActiveSetCell> m_optionalSecondaryActiveCells;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeActiveSetCell> OptionalSecondaryActiveCells
        {
            get
            {
                return this.m_optionalSecondaryActiveCells;
            }
            internal set
            {
                this.m_optionalSecondaryActiveCells = value;
            }
        }
        #endregion

        #region Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.Version != 1)
            {
                context.AddRangeFaultWarning(Resources.InvalidFormatFaultText, this.Version, Resources.InvalidVersionFaultDescriptionText, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.ActiveSetSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.ActiveSetSize > 6)
            {
                context.AddRangeFaultWarning(Resources.InvalidFormatFaultText, this.ActiveSetSize, Resources.MaxElementsFaultDescriptionText, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.PrimaryDownlinkUarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SecondaryActiveSetSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.SecondaryActiveSetSize > 2)
            {
                context.AddRangeFaultWarning(Resources.InvalidFormatFaultText, this.SecondaryActiveSetSize, Resources.MaxElementsFaultDescriptionText, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            #region OptionalSecondaryDownlinkUarfcn
            if (this.SecondaryActiveSetSize > 0)
            {
                this.OptionalSecondaryDownlinkUarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            else
            {
                cursor.Move(16);
            }
            #endregion

            int entryCount = 6;

            if (entryCount > this.ActiveSetSize)
                entryCount = this.ActiveSetSize;

            List<IeActiveSetCell> primaryCells = new List<IeActiveSetCell>(entryCount);
            for (int i = 0; i < 6 && i < this.ActiveSetSize; i++)
            {
                IeActiveSetCell currentItem = new IeActiveSetCell();
                currentItem.Decode(frame, cursor, context);
                primaryCells.Add(currentItem);
            }

            this.PrimaryActiveCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeActiveSetCell>(primaryCells);

            #region OptionalSecondaryActiveCells
            if (this.SecondaryActiveSetSize > 0)
            {
                int count = 2;
                if (count > this.SecondaryActiveSetSize)
                    count = this.SecondaryActiveSetSize;

                List<IeActiveSetCell> secondaryCells = new List<IeActiveSetCell>(count);
                for (int i = 0; i < 2; i++)
                {
                    if (i < this.SecondaryActiveSetSize)
                    {
                        IeActiveSetCell currentItem = new IeActiveSetCell();
                        currentItem.Decode
                        (
                            frame,
                            cursor,
                            context
                        );
                        secondaryCells.Add(currentItem);
                    }
                    else
                    {
                        break;
                    }
                }

                this.OptionalSecondaryActiveCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeActiveSetCell>(secondaryCells);
            }
            #endregion
        }
        #endregion
    }
}

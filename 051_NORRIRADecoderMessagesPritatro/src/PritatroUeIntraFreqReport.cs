using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Security.Permissions;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable]
    [DisplayName("UE Intra-Freq Report")]
    [Message((MessageIdentity)0x500E)]
    [ParentMessage(new UInt16[] { 3, 14 }, typeof(PritatroGeneralFormatMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroUeIntraFreqReport : PritatroGeneralFormatMessage
    {
        //Declarations...
        private  ReadOnlyCollection<IntraFreqMeasurementsElement> m_intraFreqMeasurements = null;
        private UInt16 uarfcn;
        private SByte utraCarrierRssi;
        private Byte nofIntraFreqCells;
        private IeStopSyncPattern stopSyncPatternValue;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroUeIntraFreqReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            //Create the parsed message object
            return new PritatroUeIntraFreqReport(identity, data);
        }

        protected PritatroUeIntraFreqReport(MessageIdentity identity, Frame data) : base(identity, data) { }

        public UInt16 UARFCN { get { return uarfcn; } internal set { uarfcn = value; } }
        public SByte UtraCarrierRssi { get { return utraCarrierRssi; } internal set { utraCarrierRssi = value; } }
        public Byte NofIntraFreqCells { get { return nofIntraFreqCells; } internal set { nofIntraFreqCells = value; } }
        public ReadOnlyCollection<IntraFreqMeasurementsElement> IntraFreqMeasurements { get { if (m_intraFreqMeasurements == null) { m_intraFreqMeasurements = new ReadOnlyCollection<IntraFreqMeasurementsElement>(new List<IntraFreqMeasurementsElement>()); } return m_intraFreqMeasurements; } internal set { m_intraFreqMeasurements = value; } }
        public IeStopSyncPattern stopSyncPattern { get { return stopSyncPatternValue; } internal set { stopSyncPatternValue = value; } }
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Base decode...
            base.DecodeMessage(frame, cursor, context);

            UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            //If value is not in the specified range
            if (UARFCN > 16384)
                context.AddRangeFaultWarning("", UARFCN, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            UtraCarrierRssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            NofIntraFreqCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            //If value is not in the specified range
            if (NofIntraFreqCells > 32)
                context.AddRangeFaultWarning("", NofIntraFreqCells, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            List<IntraFreqMeasurementsElement> templist = new List<IntraFreqMeasurementsElement>(32 < NofIntraFreqCells ? 32 : NofIntraFreqCells);
            for (Int32 i = 0; i < (32 < NofIntraFreqCells ? 32 : NofIntraFreqCells); i++)
            {
                IntraFreqMeasurementsElement templist_Element = new IntraFreqMeasurementsElement();
                templist_Element.Decode(frame, cursor, context, ProtocolVersionNrMajor);
                templist.Add(templist_Element);
            }
            this.IntraFreqMeasurements = new ReadOnlyCollection<IntraFreqMeasurementsElement>(templist);
            IeStopSyncPattern tempstopSyncPattern = new IeStopSyncPattern();
            tempstopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = tempstopSyncPattern;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class IntraFreqMeasurementsElement
        {
            //Declarations...
            private UInt16 scramblingCode;
            private Byte cellType;
            private SByte cpichEcN0x4;
            private SByte cpichRscp;
            private TagVER_02_PLUS optionalVer02Plus;
            private TagPATHLOSS optionalPathloss;
            public UInt16 ScramblingCode { get { return scramblingCode; } internal set { scramblingCode = value; } }
            public Byte CellType { get { return cellType; } internal set { cellType = value; } }
            public SByte CpichEc_N0_x4 { get { return cpichEcN0x4; } internal set { cpichEcN0x4 = value; } }
            public SByte CpichRscp { get { return cpichRscp; } internal set { cpichRscp = value; } }
            public TagVER_02_PLUS OptionalVER_02_PLUS { get { return optionalVer02Plus; } internal set { optionalVer02Plus = value; } }
            public TagPATHLOSS OptionalPATHLOSS { get { return optionalPathloss; } internal set { optionalPathloss = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte ProtocolVersionNrMajor)
            {
                ScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                //If value is not in the specified range
                if (ScramblingCode > 8192)
                    context.AddRangeFaultWarning("", ScramblingCode, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
                CellType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                //If value is not in the specified range
                if (CellType > 5)
                    context.AddRangeFaultWarning("", CellType, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
                CpichEc_N0_x4 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                CpichRscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                //Only decode if version is or larger than 2
                if (ProtocolVersionNrMajor >= 2)
                {
                    TagVER_02_PLUS tempOptionalVER_02_PLUS = new TagVER_02_PLUS();
                    tempOptionalVER_02_PLUS.Decode(frame, cursor, context);
                    this.OptionalVER_02_PLUS = tempOptionalVER_02_PLUS;
                }
                //Only decode if version is or larger than 5
                if (ProtocolVersionNrMajor >= 5)
                {
                    TagPATHLOSS tempOptionalPATHLOSS = new TagPATHLOSS();
                    tempOptionalPATHLOSS.Decode(frame, cursor, context);
                    this.OptionalPATHLOSS = tempOptionalPATHLOSS;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVER_02_PLUS
            {
                //Declarations...
                private Byte off;
                private UInt16 tm;
                public Byte OFF { get { return off; } internal set { off = value; } }
                public UInt16 Tm { get { return tm; } internal set { tm = value; } }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    OFF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    Tm = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                }
            }


            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagPATHLOSS
            {
                //Declarations...
                private UInt16 pathloss;
                public UInt16 Pathloss { get { return pathloss; } internal set { pathloss = value; } }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    Pathloss = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    //If value is not in the specified range
                    if (Pathloss > 158)
                        context.AddRangeFaultWarning("", Pathloss, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }


        }
    }
}

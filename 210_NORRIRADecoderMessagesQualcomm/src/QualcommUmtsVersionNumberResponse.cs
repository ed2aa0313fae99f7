using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(new ushort[] { (ushort)9, (ushort)0 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]    
    [MessagePath("Mode Reports;Qualcomm;UMTS")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UMTS Version Number Response")]
    [Message((MessageIdentity)(24063))]
    public class QualcommUmtsVersionNumberResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        #region NamedFields
        private byte specBaselineMonth;
        private byte specBaselineYear;
        private byte specBaselineRelease;
        private IeMobileStationClassmark2 classmark2;
        private IeMobileStationClassmark3 classmark3;
        private IeDrxParameter drxParameter;
        #endregion

        #region CodedMessage
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommUmtsVersionNumberResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommUmtsVersionNumberResponse(identity, data);
        }

        protected QualcommUmtsVersionNumberResponse(MessageIdentity identity, Frame data) : base(identity, data) {}
        #endregion

        public byte SpecBaselineMonth
        {
            get
            {
                return specBaselineMonth;
            }
            internal set
            {
                specBaselineMonth = value;
            }
        }

        public byte SpecBaselineYear
        {
            get
            {
                return specBaselineYear;
            }
            internal set
            {
                specBaselineYear = value;
            }
        }

        public byte SpecBaselineRelease
        {
            get
            {
                return specBaselineRelease;
            }
            internal set
            {
                specBaselineRelease = value;
            }
        }

        public IeMobileStationClassmark2 Classmark2
        {
            get
            {
                return classmark2;
            }
            internal set
            {
                classmark2 = value;
            }
        }

        public IeMobileStationClassmark3 Classmark3
        {
            get
            {
                return classmark3;
            }
            internal set
            {
                classmark3 = value;
            }
        }

        public IeDrxParameter DrxParameter
        {
            get
            {
                return drxParameter;
            }
            internal set
            {
                drxParameter = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SpecBaselineMonth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SpecBaselineYear = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SpecBaselineRelease = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(32);
            try
            {
                this.Classmark2 = new IeMobileStationClassmark2();
                this.Classmark2.Decode(frame, cursor, context);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            cursor.PushBitLimit(104);
            try
            {
                this.Classmark3 = new IeMobileStationClassmark3();
                this.Classmark3.Decode(frame, cursor, context);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            this.DrxParameter = new IeDrxParameter();
            this.DrxParameter.Decode(frame, cursor, context);
        }
    }
}

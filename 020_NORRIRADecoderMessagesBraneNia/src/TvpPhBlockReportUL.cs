namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [Serializable()]
    [ParentMessage(315, typeof(TvpMessage))]
    [Message(MessageIdentity.SE_TvpPhBlockReportUL)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PH Block Report UL")]
    public class TvpPhBlockReportUL : TvpMessage
    {
        private IeBlockQualityTchAmrUlBase _optionalbqTchAmrBase;
        private IeBlockQualityFrameNr _optionalFrameNumber;
        private IeBlockQualityNativeFrameNr _optionalbqNativeFrameNr;
        private IeBlockQualityTchAmrCmr _optionalbqTchAmrCmr;
        private IeBlockQualityTchAmrCmi _optionalbqTchAmrUlCmi;
        private IeBlockQualityTchAmrBlTypeOpFUl _optionalbqTchAmrUlBlTypeOptionF;
        private IeBlockQualityTchAmrBlTypeOpHUl _optionalbqTchAmrUlBlTypeOptionH;
        private IeBlockRptUlTchNonAmrSpeechFrameTypes _optionaltchNonAmrUlFrameType;
        private IeBlockRptAmrWbCmr _optionalamrCmr;
        private IeBlockRptAmrWbCmi _optionalamrCmi;
        private IeBlockQualityPdchUlBase _optionalPdchBase;
        private IeBlockQualityPdchCS _optionalPdchUplinkCodingScheme;
        private IeBlockQualityPdchBlTypeOpU _optionalbqPdchUlBlTypeOption;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhBlockReportUL));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhBlockReportUL(identity, data);
        }

        protected TvpPhBlockReportUL(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeBlockQualityTchAmrUlBase OptionalbqTchAmrBase
        {
            get { return this._optionalbqTchAmrBase; }
            internal set { this._optionalbqTchAmrBase = value; }
        }

        public IeBlockQualityFrameNr OptionalFrameNumber
        {
            get { return this._optionalFrameNumber; }
            internal set { this._optionalFrameNumber = value; }
        }

        public IeBlockQualityNativeFrameNr OptionalbqNativeFrameNr
        {
            get { return this._optionalbqNativeFrameNr; }
            internal set { this._optionalbqNativeFrameNr = value; }
        }

        public IeBlockQualityTchAmrCmr OptionalbqTchAmrCmr
        {
            get { return this._optionalbqTchAmrCmr; }
            internal set { this._optionalbqTchAmrCmr = value; }
        }

        public IeBlockQualityTchAmrCmi OptionalbqTchAmrUlCmi
        {
            get { return this._optionalbqTchAmrUlCmi; }
            internal set { this._optionalbqTchAmrUlCmi = value; }
        }

        public IeBlockQualityTchAmrBlTypeOpFUl OptionalbqTchAmrUlBlTypeOptionF
        {
            get { return this._optionalbqTchAmrUlBlTypeOptionF; }
            internal set { this._optionalbqTchAmrUlBlTypeOptionF = value; }
        }

        public IeBlockQualityTchAmrBlTypeOpHUl OptionalbqTchAmrUlBlTypeOptionH
        {
            get { return this._optionalbqTchAmrUlBlTypeOptionH; }
            internal set { this._optionalbqTchAmrUlBlTypeOptionH = value; }
        }

        public IeBlockRptUlTchNonAmrSpeechFrameTypes OptionaltchNonAmrUlFrameType
        {
            get { return this._optionaltchNonAmrUlFrameType; }
            internal set { this._optionaltchNonAmrUlFrameType = value; }
        }

        public IeBlockRptAmrWbCmr OptionalamrCmr
        {
            get { return this._optionalamrCmr; }
            internal set { this._optionalamrCmr = value; }
        }

        public IeBlockRptAmrWbCmi OptionalamrCmi
        {
            get { return this._optionalamrCmi; }
            internal set { this._optionalamrCmi = value; }
        }

        public IeBlockQualityPdchUlBase OptionalPdchBase
        {
            get { return this._optionalPdchBase; }
            internal set { this._optionalPdchBase = value; }
        }

        public IeBlockQualityPdchCS OptionalPdchUplinkCodingScheme
        {
            get { return this._optionalPdchUplinkCodingScheme; }
            internal set { this._optionalPdchUplinkCodingScheme = value; }
        }

        public IeBlockQualityPdchBlTypeOpU OptionalbqPdchUlBlTypeOption
        {
            get { return this._optionalbqPdchUlBlTypeOption; }
            internal set { this._optionalbqPdchUlBlTypeOption = value; }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool allFieldsDecoded = false;

            while (allFieldsDecoded == false)
            {
                if (this.OptionalbqTchAmrBase == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                    {
                        IeBlockQualityTchAmrUlBase optional_bq_tch_amr_base = new IeBlockQualityTchAmrUlBase();
                        optional_bq_tch_amr_base.Decode(frame, cursor, context);
                        this.OptionalbqTchAmrBase = optional_bq_tch_amr_base;
                        continue;
                    }
                }

                if (this.OptionalFrameNumber == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
                    {
                        IeBlockQualityFrameNr optional_frame_number = new IeBlockQualityFrameNr();
                        optional_frame_number.Decode(frame, cursor, context);
                        this.OptionalFrameNumber = optional_frame_number;
                        continue;
                    }
                }

                if (this.OptionalbqNativeFrameNr == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
                    {
                        IeBlockQualityNativeFrameNr optional_bq_native_frame_nr = new IeBlockQualityNativeFrameNr();
                        optional_bq_native_frame_nr.Decode(frame, cursor, context);
                        this.OptionalbqNativeFrameNr = optional_bq_native_frame_nr;
                        continue;
                    }
                }

                if (this.OptionalbqTchAmrCmr == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20))
                    {
                        IeBlockQualityTchAmrCmr optional_bq_tch_amr_cmr = new IeBlockQualityTchAmrCmr();
                        optional_bq_tch_amr_cmr.Decode(frame, cursor, context);
                        this.OptionalbqTchAmrCmr = optional_bq_tch_amr_cmr;
                        continue;
                    }
                }

                if (this.OptionalbqTchAmrUlCmi == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21))
                    {
                        IeBlockQualityTchAmrCmi optional_bq_tch_amr_ul_cmi = new IeBlockQualityTchAmrCmi();
                        optional_bq_tch_amr_ul_cmi.Decode(frame, cursor, context);
                        this.OptionalbqTchAmrUlCmi = optional_bq_tch_amr_ul_cmi;
                        continue;
                    }
                }

                if (this.OptionalbqTchAmrUlBlTypeOptionF == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 22))
                    {
                        IeBlockQualityTchAmrBlTypeOpFUl optional_bq_tch_amr_ul_bl_type_option_f = new IeBlockQualityTchAmrBlTypeOpFUl();
                        optional_bq_tch_amr_ul_bl_type_option_f.Decode(frame, cursor, context);
                        this.OptionalbqTchAmrUlBlTypeOptionF = optional_bq_tch_amr_ul_bl_type_option_f;
                        continue;
                    }
                }

                if (this.OptionalbqTchAmrUlBlTypeOptionH == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23))
                    {
                        IeBlockQualityTchAmrBlTypeOpHUl optional_bq_tch_amr_ul_bl_type_option_h = new IeBlockQualityTchAmrBlTypeOpHUl();
                        optional_bq_tch_amr_ul_bl_type_option_h.Decode(frame, cursor, context);
                        this.OptionalbqTchAmrUlBlTypeOptionH = optional_bq_tch_amr_ul_bl_type_option_h;
                        continue;
                    }
                }

                if (this.OptionaltchNonAmrUlFrameType == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 26))
                    {
                        IeBlockRptUlTchNonAmrSpeechFrameTypes optionaltch_non_amr_ul_frame_type = new IeBlockRptUlTchNonAmrSpeechFrameTypes();
                        optionaltch_non_amr_ul_frame_type.Decode(frame, cursor, context);
                        this.OptionaltchNonAmrUlFrameType = optionaltch_non_amr_ul_frame_type;
                        continue;
                    }
                }

                if (this.OptionalamrCmr == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 27))
                    {
                        IeBlockRptAmrWbCmr optionalamr_cmr = new IeBlockRptAmrWbCmr();
                        optionalamr_cmr.Decode(frame, cursor, context);
                        this.OptionalamrCmr = optionalamr_cmr;
                        continue;
                    }
                }

                if (this.OptionalamrCmi == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 28))
                    {
                        IeBlockRptAmrWbCmi optionalamr_cmi = new IeBlockRptAmrWbCmi();
                        optionalamr_cmi.Decode(frame, cursor, context);
                        this.OptionalamrCmi = optionalamr_cmi;
                        continue;
                    }
                }

                if (this.OptionalPdchBase == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                    {
                        IeBlockQualityPdchUlBase optional_pdch_base = new IeBlockQualityPdchUlBase();
                        optional_pdch_base.Decode(frame, cursor, context);
                        this.OptionalPdchBase = optional_pdch_base;
                        continue;
                    }
                }

                if (this.OptionalPdchUplinkCodingScheme == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30))
                    {
                        IeBlockQualityPdchCS optional_pdch_uplink_coding_scheme = new IeBlockQualityPdchCS();
                        optional_pdch_uplink_coding_scheme.Decode(frame, cursor, context);
                        this.OptionalPdchUplinkCodingScheme = optional_pdch_uplink_coding_scheme;
                        continue;
                    }
                }

                if (this.OptionalbqPdchUlBlTypeOption == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32))
                    {
                        IeBlockQualityPdchBlTypeOpU optional_bq_pdch_ul_bl_type_option = new IeBlockQualityPdchBlTypeOpU();
                        optional_bq_pdch_ul_bl_type_option.Decode(frame, cursor, context);
                        this.OptionalbqPdchUlBlTypeOption = optional_bq_pdch_ul_bl_type_option;
                        continue;
                    }
                }

                allFieldsDecoded = true;
            }
        }
    }
}

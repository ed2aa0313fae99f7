namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_Info_r9 {

        #region Protected Members

        internal byte m_choice_2;

        internal Tagfdd m_Optionalfdd;

        internal Tagtdd m_Optionaltdd;

        #endregion

        #region Public Properties

        public Byte _choice_2 {
            get {
                return m_choice_2;
            }
            internal set {
                m_choice_2 = value;
            }
        }

        public Tagfdd Optionalfdd {
            get {
                return m_Optionalfdd;
            }
            internal set {
                m_Optionalfdd = value;
            }
        }

        public Tagtdd Optionaltdd {
            get {
                return m_Optionaltdd;
            }
            internal set {
                m_Optionaltdd = value;
            }
        }

        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.m_choice_2 = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this.m_choice_2) {
                case 0:
                    Tagfdd tmpTagfdd = new Tagfdd();
                    tmpTagfdd.Decode(frame, cursor, context);
                    this.m_Optionalfdd = tmpTagfdd;
                    break;
                case 1:
                    Tagtdd tmpTagtdd = new Tagtdd();
                    tmpTagtdd.Decode(frame, cursor, context);
                    this.m_Optionaltdd = tmpTagtdd;
                    break;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd {

            #region Protected Members

            internal IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsfdd;

            internal Byte m_sequence_1_size;

            internal System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;

            internal IeSecondaryScramblingCode m_Optionaldl_ScramblingCode;

            #endregion

            #region Public Properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {
                get {
                    return m_BitmapOfOptionalFlagsfdd;
                }
                internal set {
                    m_BitmapOfOptionalFlagsfdd = value;
                }
            }

            public Byte _sequence_1_size {
                get {
                    return m_sequence_1_size;
                }
                internal set {
                    m_sequence_1_size = value;
                }
            }

            public System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1 {
                get {
                    if ((this.m__sequence_1 == null)) {
                        this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes>(new System.Collections.Generic.List<IeHS_SCCH_Codes>());
                    }
                    return this.m__sequence_1;
                }
                internal set {
                    m__sequence_1 = value;
                }
            }

            public IeSecondaryScramblingCode Optionaldl_ScramblingCode {
                get {
                    return m_Optionaldl_ScramblingCode;
                }
                internal set {
                    m_Optionaldl_ScramblingCode = value;
                }
            }

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
                this.m_BitmapOfOptionalFlagsfdd = tmpBitmapOfOptionalFlagsfdd;
                this.m_sequence_1_size = ((Byte)((((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + 1)));
                int count = m_sequence_1_size <= 4 ? this.m_sequence_1_size : 4;
                System.Collections.Generic.List<IeHS_SCCH_Codes> tmp_sequence_1 = new System.Collections.Generic.List<IeHS_SCCH_Codes>(count);
                for (int i = 0; ((i < 4) && (i < m_sequence_1_size)); i++) {
                    IeHS_SCCH_Codes tmpItem = new IeHS_SCCH_Codes();
                    tmpItem.Decode(frame, cursor, context);
                    tmp_sequence_1.Add(tmpItem);
                }
                this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes>(tmp_sequence_1);
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) {
                    IeSecondaryScramblingCode tmpOptionaldl_ScramblingCode = new IeSecondaryScramblingCode();
                    tmpOptionaldl_ScramblingCode.Decode(frame, cursor, context);
                    this.m_Optionaldl_ScramblingCode = tmpOptionaldl_ScramblingCode;
                }
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd {

            #region Protected Members

            internal byte m_choice_4;

            internal Tagtdd384 m_Optionaltdd384;

            internal Tagtdd768 m_Optionaltdd768;

            internal Tagtdd128 m_Optionaltdd128;

            #endregion

            #region Public Properties

            public Byte _choice_4 {
                get {
                    return m_choice_4;
                }
                internal set {
                    m_choice_4 = value;
                }
            }

            public Tagtdd384 Optionaltdd384 {
                get {
                    return m_Optionaltdd384;
                }
                internal set {
                    m_Optionaltdd384 = value;
                }
            }

            public Tagtdd768 Optionaltdd768 {
                get {
                    return m_Optionaltdd768;
                }
                internal set {
                    m_Optionaltdd768 = value;
                }
            }

            public Tagtdd128 Optionaltdd128 {
                get {
                    return m_Optionaltdd128;
                }
                internal set {
                    m_Optionaltdd128 = value;
                }
            }

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.m_choice_4 = ((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                switch (this.m_choice_4) {
                    case 0:
                        Tagtdd384 tmpTagtdd384 = new Tagtdd384();
                        tmpTagtdd384.Decode(frame, cursor, context);
                        this.m_Optionaltdd384 = tmpTagtdd384;
                        break;
                    case 1:
                        Tagtdd768 tmpTagtdd768 = new Tagtdd768();
                        tmpTagtdd768.Decode(frame, cursor, context);
                        this.m_Optionaltdd768 = tmpTagtdd768;
                        break;
                    case 2:
                        Tagtdd128 tmpTagtdd128 = new Tagtdd128();
                        tmpTagtdd128.Decode(frame, cursor, context);
                        this.m_Optionaltdd128 = tmpTagtdd128;
                        break;
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd384 {

                #region Protected Members

                internal IeAsn1OptionalBitmap m_BitmapOfOptionalFlagstdd384;

                internal sbyte m_nack_ack_power_offset;

                internal IeHS_SICH_Power_Control_Info_TDD384 m_hs_SICH_PowerControl_Info;

                internal IeDHS_Sync m_Optionaldhs_sync;

                internal IeBler_Target m_bler_target;

                internal byte m_sequence_2_size;

                internal System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD384_r6> m__sequence_2;

                #endregion

                #region Public Properties

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 {
                    get {
                        return m_BitmapOfOptionalFlagstdd384;
                    }
                    internal set {
                        m_BitmapOfOptionalFlagstdd384 = value;
                    }
                }

                public sbyte nack_ack_power_offset {
                    get {
                        return m_nack_ack_power_offset;
                    }
                    internal set {
                        m_nack_ack_power_offset = value;
                    }
                }

                public IeHS_SICH_Power_Control_Info_TDD384 hs_SICH_PowerControl_Info {
                    get {
                        return m_hs_SICH_PowerControl_Info;
                    }
                    internal set {
                        m_hs_SICH_PowerControl_Info = value;
                    }
                }

                public IeDHS_Sync Optionaldhs_sync {
                    get {
                        return m_Optionaldhs_sync;
                    }
                    internal set {
                        m_Optionaldhs_sync = value;
                    }
                }

                public IeBler_Target bler_target {
                    get {
                        return m_bler_target;
                    }
                    internal set {
                        m_bler_target = value;
                    }
                }

                public byte _sequence_2_size {
                    get {
                        return m_sequence_2_size;
                    }
                    internal set {
                        m_sequence_2_size = value;
                    }
                }

                public System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD384_r6> _sequence_2 {
                    get {
                        if ((this.m__sequence_2 == null)) {
                            this.m__sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD384_r6>(new System.Collections.Generic.List<IeHS_SCCH_TDD384_r6>());
                        }
                        return this.m__sequence_2;
                    }
                    internal set {
                        m__sequence_2 = value;
                    }
                }

                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
                    tmpBitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
                    this.m_BitmapOfOptionalFlagstdd384 = tmpBitmapOfOptionalFlagstdd384;
                    this.m_nack_ack_power_offset = ((sbyte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) - 7)));
                    IeHS_SICH_Power_Control_Info_TDD384 tmphs_SICH_PowerControl_Info = new IeHS_SICH_Power_Control_Info_TDD384();
                    tmphs_SICH_PowerControl_Info.Decode(frame, cursor, context);
                    this.m_hs_SICH_PowerControl_Info = tmphs_SICH_PowerControl_Info;
                    if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0)) {
                        IeDHS_Sync tmpOptionaldhs_sync = new IeDHS_Sync();
                        tmpOptionaldhs_sync.Decode(frame, cursor, context);
                        this.m_Optionaldhs_sync = tmpOptionaldhs_sync;
                    }
                    IeBler_Target tmpbler_target = new IeBler_Target();
                    tmpbler_target.Decode(frame, cursor, context);
                    this.m_bler_target = tmpbler_target;
                    this.m_sequence_2_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + 1)));
                    int count = m_sequence_2_size <= 4 ? this.m_sequence_2_size : 4;
                    System.Collections.Generic.List<IeHS_SCCH_TDD384_r6> tmp_sequence_2 = new System.Collections.Generic.List<IeHS_SCCH_TDD384_r6>(count);
                    for (int i = 0; ((i < 4) && (i < m_sequence_2_size)); i++) {
                        IeHS_SCCH_TDD384_r6 tmpItem = new IeHS_SCCH_TDD384_r6();
                        tmpItem.Decode(frame, cursor, context);
                        tmp_sequence_2.Add(tmpItem);
                    }
                    this._sequence_2 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD384_r6>(tmp_sequence_2);
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd768 {

                #region Protected Members

                internal IeAsn1OptionalBitmap m_BitmapOfOptionalFlagstdd768;

                internal sbyte m_nack_ack_power_offset;

                internal IeHS_SICH_Power_Control_Info_TDD768 m_hs_SICH_PowerControl_Info;

                internal IeDHS_Sync m_Optionaldhs_sync;

                internal IeBler_Target m_bler_target;

                internal byte m_sequence_3_size;

                internal System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD768> m__sequence_3;

                #endregion

                #region Public Properties

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 {
                    get {
                        return m_BitmapOfOptionalFlagstdd768;
                    }
                    internal set {
                        m_BitmapOfOptionalFlagstdd768 = value;
                    }
                }

                public sbyte nack_ack_power_offset {
                    get {
                        return m_nack_ack_power_offset;
                    }
                    internal set {
                        m_nack_ack_power_offset = value;
                    }
                }

                public IeHS_SICH_Power_Control_Info_TDD768 hs_SICH_PowerControl_Info {
                    get {
                        return m_hs_SICH_PowerControl_Info;
                    }
                    internal set {
                        m_hs_SICH_PowerControl_Info = value;
                    }
                }

                public IeDHS_Sync Optionaldhs_sync {
                    get {
                        return m_Optionaldhs_sync;
                    }
                    internal set {
                        m_Optionaldhs_sync = value;
                    }
                }

                public IeBler_Target bler_target {
                    get {
                        return m_bler_target;
                    }
                    internal set {
                        m_bler_target = value;
                    }
                }

                public byte _sequence_3_size {
                    get {
                        return m_sequence_3_size;
                    }
                    internal set {
                        m_sequence_3_size = value;
                    }
                }

                public System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD768> _sequence_3 {
                    get {
                        if ((this.m__sequence_3 == null)) {
                            this.m__sequence_3 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD768>(new System.Collections.Generic.List<IeHS_SCCH_TDD768>());
                        }
                        return this.m__sequence_3;
                    }
                    internal set {
                        m__sequence_3 = value;
                    }
                }

                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
                    tmpBitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 1);
                    this.m_BitmapOfOptionalFlagstdd768 = tmpBitmapOfOptionalFlagstdd768;
                    this.m_nack_ack_power_offset = ((sbyte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) - 7)));
                    IeHS_SICH_Power_Control_Info_TDD768 tmphs_SICH_PowerControl_Info = new IeHS_SICH_Power_Control_Info_TDD768();
                    tmphs_SICH_PowerControl_Info.Decode(frame, cursor, context);
                    this.m_hs_SICH_PowerControl_Info = tmphs_SICH_PowerControl_Info;
                    if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0)) {
                        IeDHS_Sync tmpOptionaldhs_sync = new IeDHS_Sync();
                        tmpOptionaldhs_sync.Decode(frame, cursor, context);
                        this.m_Optionaldhs_sync = tmpOptionaldhs_sync;
                    }
                    IeBler_Target tmpbler_target = new IeBler_Target();
                    tmpbler_target.Decode(frame, cursor, context);
                    this.m_bler_target = tmpbler_target;
                    this.m_sequence_3_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + 1)));
                    int count = m_sequence_3_size <= 4 ? this.m_sequence_3_size : 4;
                    System.Collections.Generic.List<IeHS_SCCH_TDD768> tmp_sequence_3 = new System.Collections.Generic.List<IeHS_SCCH_TDD768>(count);
                    for (int i = 0; ((i < 4) && (i < m_sequence_3_size)); i++) {
                        IeHS_SCCH_TDD768 tmpItem = new IeHS_SCCH_TDD768();
                        tmpItem.Decode(frame, cursor, context);
                        tmp_sequence_3.Add(tmpItem);
                    }
                    this._sequence_3 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD768>(tmp_sequence_3);
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd128 {

                #region Protected Members

                internal IeAsn1OptionalBitmap m_BitmapOfOptionalFlagstdd128;

                internal sbyte m_nack_ack_power_offset;

                internal sbyte m_power_level_HSSICH;

                internal byte m_tpc_step_size;

                internal IeBler_Target m_bler_target;

                internal TaghS_SCCH_tpc_step_size m_OptionalhS_SCCH_tpc_step_size;

                internal IePowerControlGAP m_OptionalpowerControlGAP;

                internal Nullable<byte> m_OptionalpathlossCompensationSwitch;

                internal byte m_sequence_4_size;

                internal System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6> m__sequence_4;

                #endregion

                #region Public Properties

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 {
                    get {
                        return m_BitmapOfOptionalFlagstdd128;
                    }
                    internal set {
                        m_BitmapOfOptionalFlagstdd128 = value;
                    }
                }

                public sbyte nack_ack_power_offset {
                    get {
                        return m_nack_ack_power_offset;
                    }
                    internal set {
                        m_nack_ack_power_offset = value;
                    }
                }

                public sbyte power_level_HSSICH {
                    get {
                        return m_power_level_HSSICH;
                    }
                    internal set {
                        m_power_level_HSSICH = value;
                    }
                }

                public byte tpc_step_size {
                    get {
                        return m_tpc_step_size;
                    }
                    internal set {
                        m_tpc_step_size = value;
                    }
                }

                public IeBler_Target bler_target {
                    get {
                        return m_bler_target;
                    }
                    internal set {
                        m_bler_target = value;
                    }
                }

                public TaghS_SCCH_tpc_step_size OptionalhS_SCCH_tpc_step_size {
                    get {
                        return m_OptionalhS_SCCH_tpc_step_size;
                    }
                    internal set {
                        m_OptionalhS_SCCH_tpc_step_size = value;
                    }
                }

                public IePowerControlGAP OptionalpowerControlGAP {
                    get {
                        return m_OptionalpowerControlGAP;
                    }
                    internal set {
                        m_OptionalpowerControlGAP = value;
                    }
                }

                public Nullable<byte> OptionalpathlossCompensationSwitch {
                    get {
                        return m_OptionalpathlossCompensationSwitch;
                    }
                    internal set {
                        m_OptionalpathlossCompensationSwitch = value;
                    }
                }

                public byte _sequence_4_size {
                    get {
                        return m_sequence_4_size;
                    }
                    internal set {
                        m_sequence_4_size = value;
                    }
                }

                public System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6> _sequence_4 {
                    get {
                        if ((this.m__sequence_4 == null)) {
                            this.m__sequence_4 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(new System.Collections.Generic.List<IeHS_SCCH_TDD128_r6>());
                        }
                        return this.m__sequence_4;
                    }
                    internal set {
                        m__sequence_4 = value;
                    }
                }

                #endregion

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                    tmpBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 3);
                    this.m_BitmapOfOptionalFlagstdd128 = tmpBitmapOfOptionalFlagstdd128;
                    this.m_nack_ack_power_offset = ((sbyte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))) - 7)));
                    this.m_power_level_HSSICH = ((sbyte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6))) - 120)));
                    this.m_tpc_step_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    IeBler_Target tmpbler_target = new IeBler_Target();
                    tmpbler_target.Decode(frame, cursor, context);
                    this.m_bler_target = tmpbler_target;
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) {
                        TaghS_SCCH_tpc_step_size tmpOptionalhS_SCCH_tpc_step_size = new TaghS_SCCH_tpc_step_size();
                        tmpOptionalhS_SCCH_tpc_step_size.Decode(frame, cursor, context);
                        this.m_OptionalhS_SCCH_tpc_step_size = tmpOptionalhS_SCCH_tpc_step_size;
                    }
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1)) {
                        IePowerControlGAP tmpOptionalpowerControlGAP = new IePowerControlGAP();
                        tmpOptionalpowerControlGAP.Decode(frame, cursor, context);
                        this.m_OptionalpowerControlGAP = tmpOptionalpowerControlGAP;
                    }
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(2)) {
                        this.m_OptionalpathlossCompensationSwitch = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                    }
                    this.m_sequence_4_size = ((byte)((((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + 1)));
                    int count = m_sequence_4_size <= 4 ? this.m_sequence_4_size : 4;
                    System.Collections.Generic.List<IeHS_SCCH_TDD128_r6> tmp_sequence_4 = new System.Collections.Generic.List<IeHS_SCCH_TDD128_r6>(count);
                    for (int i = 0; ((i < 4) && (i < m_sequence_4_size)); i++) {
                        IeHS_SCCH_TDD128_r6 tmpItem = new IeHS_SCCH_TDD128_r6();
                        tmpItem.Decode(frame, cursor, context);
                        tmp_sequence_4.Add(tmpItem);
                    }
                    this._sequence_4 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_r6>(tmp_sequence_4);
                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TaghS_SCCH_tpc_step_size {

                    #region Protected Members

                    internal byte m_hS_SCCH_tpc_step_size;

                    #endregion

                    #region Public Properties

                    public Byte hS_SCCH_tpc_step_size {
                        get {
                            return m_hS_SCCH_tpc_step_size;
                        }
                        internal set {
                            m_hS_SCCH_tpc_step_size = value;
                        }
                    }

                    #endregion

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        this.m_hS_SCCH_tpc_step_size = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    }
                }
            }
        }
    }
}

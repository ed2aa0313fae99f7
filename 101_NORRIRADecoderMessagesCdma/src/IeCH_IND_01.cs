using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCH_IND_01
    {
        private byte m_fPC_FCH_INIT_SETPT;

        public byte FPC_FCH_INIT_SETPT
        {
            get
            {
                return this.m_fPC_FCH_INIT_SETPT;
            }
            internal set
            {
                this.m_fPC_FCH_INIT_SETPT = value;
            }
        }

        private IeFrameRateError m_fPC_FCH_FER;

        public IeFrameRateError FPC_FCH_FER
        {
            get
            {
                return this.m_fPC_FCH_FER;
            }
            internal set
            {
                this.m_fPC_FCH_FER = value;
            }
        }

        private byte m_fPC_FCH_MIN_SETPT;

        public byte FPC_FCH_MIN_SETPT
        {
            get
            {
                return this.m_fPC_FCH_MIN_SETPT;
            }
            internal set
            {
                this.m_fPC_FCH_MIN_SETPT = value;
            }
        }

        private byte m_fPC_FCH_MAX_SETPT;

        public byte FPC_FCH_MAX_SETPT
        {
            get
            {
                return this.m_fPC_FCH_MAX_SETPT;
            }
            internal set
            {
                this.m_fPC_FCH_MAX_SETPT = value;
            }
        }

        private ReadOnlyCollection<PILOT_DATA_ARRAYElement> m_pILOT_DATA_ARRAY;

        public ReadOnlyCollection<PILOT_DATA_ARRAYElement> PILOT_DATA_ARRAY
        {
            get
            {
                if (this.m_pILOT_DATA_ARRAY == null)
                {
                    this.m_pILOT_DATA_ARRAY = new ReadOnlyCollection<PILOT_DATA_ARRAYElement>(new List<PILOT_DATA_ARRAYElement>());
                }
                return this.m_pILOT_DATA_ARRAY;
            }
            internal set
            {
                this.m_pILOT_DATA_ARRAY = value;
            }
        }

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class PILOT_DATA_ARRAYElement
        {
            private ushort m_pILOT_PN;

            public ushort PILOT_PN
            {
                get
                {
                    return this.m_pILOT_PN;
                }
                internal set
                {
                    this.m_pILOT_PN = value;
                }
            }

            private byte m_aDD_PILOT_REC_INCL;

            public byte ADD_PILOT_REC_INCL
            {
                get
                {
                    return this.m_aDD_PILOT_REC_INCL;
                }
                internal set
                {
                    this.m_aDD_PILOT_REC_INCL = value;
                }
            }

            private TagINCL_ADD_PILOT_REC_INCL m_optionalINCL_ADD_PILOT_REC_INCL;

            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ADD_PILOT_REC_INCL
            {
                private byte m_pILOT_REC_TYPE;

                public byte PILOT_REC_TYPE
                {
                    get
                    {
                        return this.m_pILOT_REC_TYPE;
                    }
                    internal set
                    {
                        this.m_pILOT_REC_TYPE = value;
                    }
                }

                private byte m_rECORD_LEN;

                public byte RECORD_LEN
                {
                    get
                    {
                        return this.m_rECORD_LEN;
                    }
                    internal set
                    {
                        this.m_rECORD_LEN = value;
                    }
                }

                private IeNGHBR_TypeSpecificFields m_nGHBR_PILOT_REC;

                public IeNGHBR_TypeSpecificFields NGHBR_PILOT_REC
                {
                    get
                    {
                        return this.m_nGHBR_PILOT_REC;
                    }
                    internal set
                    {
                        this.m_nGHBR_PILOT_REC = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    IeNGHBR_TypeSpecificFields nghbrPilotRec = new IeNGHBR_TypeSpecificFields();
                    nghbrPilotRec.Decode(frame, cursor, context, this.PILOT_REC_TYPE, this.RECORD_LEN);
                    this.NGHBR_PILOT_REC = nghbrPilotRec;
                }
            }

            public TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL
            {
                get
                {
                    return this.m_optionalINCL_ADD_PILOT_REC_INCL;
                }
                internal set
                {
                    this.m_optionalINCL_ADD_PILOT_REC_INCL = value;
                }
            }

            private byte m_pWR_COMB_IND;

            public byte PWR_COMB_IND
            {
                get
                {
                    return this.m_pWR_COMB_IND;
                }
                internal set
                {
                    this.m_pWR_COMB_IND = value;
                }
            }

            private ushort m_cODE_CHAN_FCH;

            public ushort CODE_CHAN_FCH
            {
                get
                {
                    return this.m_cODE_CHAN_FCH;
                }
                internal set
                {
                    this.m_cODE_CHAN_FCH = value;
                }
            }

            private byte m_qOF_MASK_ID_FCH;

            public byte QOF_MASK_ID_FCH
            {
                get
                {
                    return this.m_qOF_MASK_ID_FCH;
                }
                internal set
                {
                    this.m_qOF_MASK_ID_FCH = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                this.ADD_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.ADD_PILOT_REC_INCL == 1)
                {
                    TagINCL_ADD_PILOT_REC_INCL tagINCL_ADD_PILOT_REC_INCL = new TagINCL_ADD_PILOT_REC_INCL();
                    tagINCL_ADD_PILOT_REC_INCL.Decode(frame, cursor, context);
                    this.OptionalINCL_ADD_PILOT_REC_INCL = tagINCL_ADD_PILOT_REC_INCL;
                }
                this.PWR_COMB_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.CODE_CHAN_FCH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                this.QOF_MASK_ID_FCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        private TagRevA m_optionalRevA;

        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            private byte m__3X_FCH_INFO_INCL;

            public byte _3X_FCH_INFO_INCL
            {
                get
                {
                    return this.m__3X_FCH_INFO_INCL;
                }
                internal set
                {
                    this.m__3X_FCH_INFO_INCL = value;
                }
            }

            private TagINCL_3X_FCH_INFO_INCL_DATA m_optionalINCL_3X_FCH_INFO_INCL_DATA;

            [Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_3X_FCH_INFO_INCL_DATA
            {
                private ReadOnlyCollection<_3X_FCH_INFO_INCL_ARRAYElement> m__3X_FCH_INFO_INCL_ARRAY;

                public ReadOnlyCollection<_3X_FCH_INFO_INCL_ARRAYElement> _3X_FCH_INFO_INCL_ARRAY
                {
                    get
                    {
                        if (this.m__3X_FCH_INFO_INCL_ARRAY == null)
                        {
                            this.m__3X_FCH_INFO_INCL_ARRAY = new ReadOnlyCollection<_3X_FCH_INFO_INCL_ARRAYElement>(new List<_3X_FCH_INFO_INCL_ARRAYElement>());
                        }
                        return this.m__3X_FCH_INFO_INCL_ARRAY;
                    }
                    internal set
                    {
                        this.m__3X_FCH_INFO_INCL_ARRAY = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
                {
                    int cellsToRead = NUM_PILOTS + 1 < 9 ? NUM_PILOTS + 1 : 9;

                    var items = new List<_3X_FCH_INFO_INCL_ARRAYElement>(cellsToRead);

                    for (int j = 0; j < 9 && j < (NUM_PILOTS + 1); j++)
                    {
                        _3X_FCH_INFO_INCL_ARRAYElement Element = new _3X_FCH_INFO_INCL_ARRAYElement();
                        Element.Decode(frame, cursor, context);
                        items.Add(Element);
                    }

                    this._3X_FCH_INFO_INCL_ARRAY = new ReadOnlyCollection<_3X_FCH_INFO_INCL_ARRAYElement>(items);
                }

                [Serializable()]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class _3X_FCH_INFO_INCL_ARRAYElement
                {
                    private byte m__3X_FCH_LOW_INCL;

                    public byte _3X_FCH_LOW_INCL
                    {
                        get
                        {
                            return this.m__3X_FCH_LOW_INCL;
                        }
                        internal set
                        {
                            this.m__3X_FCH_LOW_INCL = value;
                        }
                    }

                    private TagINCL_3X_FCH_LOW_INCL m_optionalINCL_3X_FCH_LOW_INCL;

                    [Serializable()]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_3X_FCH_LOW_INCL
                    {
                        private byte m_qOF_MASK_ID_FCH_LOW;

                        public byte QOF_MASK_ID_FCH_LOW
                        {
                            get
                            {
                                return this.m_qOF_MASK_ID_FCH_LOW;
                            }
                            internal set
                            {
                                this.m_qOF_MASK_ID_FCH_LOW = value;
                            }
                        }

                        private ushort m_cODE_CHAN_FCH_LOW;

                        public ushort CODE_CHAN_FCH_LOW
                        {
                            get
                            {
                                return this.m_cODE_CHAN_FCH_LOW;
                            }
                            internal set
                            {
                                this.m_cODE_CHAN_FCH_LOW = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.QOF_MASK_ID_FCH_LOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            this.CODE_CHAN_FCH_LOW = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                        }
                    }

                    public TagINCL_3X_FCH_LOW_INCL OptionalINCL_3X_FCH_LOW_INCL
                    {
                        get
                        {
                            return this.m_optionalINCL_3X_FCH_LOW_INCL;
                        }
                        internal set
                        {
                            this.m_optionalINCL_3X_FCH_LOW_INCL = value;
                        }
                    }

                    private byte m__3X_FCH_HIGH_INCL;

                    public byte _3X_FCH_HIGH_INCL
                    {
                        get
                        {
                            return this.m__3X_FCH_HIGH_INCL;
                        }
                        internal set
                        {
                            this.m__3X_FCH_HIGH_INCL = value;
                        }
                    }

                    private TagINCL_3X_FCH_HIGH_INCL m_optionalINCL_3X_FCH_HIGH_INCL;

                    [Serializable()]
                    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_3X_FCH_HIGH_INCL
                    {
                        private byte m_qOF_MASK_ID_FCH_HIGH;

                        public byte QOF_MASK_ID_FCH_HIGH
                        {
                            get
                            {
                                return this.m_qOF_MASK_ID_FCH_HIGH;
                            }
                            internal set
                            {
                                this.m_qOF_MASK_ID_FCH_HIGH = value;
                            }
                        }

                        private ushort m_cODE_CHAN_FCH_HIGH;

                        public ushort CODE_CHAN_FCH_HIGH
                        {
                            get
                            {
                                return this.m_cODE_CHAN_FCH_HIGH;
                            }
                            internal set
                            {
                                this.m_cODE_CHAN_FCH_HIGH = value;
                            }
                        }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            this.QOF_MASK_ID_FCH_HIGH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            this.CODE_CHAN_FCH_HIGH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                        }
                    }

                    public TagINCL_3X_FCH_HIGH_INCL OptionalINCL_3X_FCH_HIGH_INCL
                    {
                        get
                        {
                            return this.m_optionalINCL_3X_FCH_HIGH_INCL;
                        }
                        internal set
                        {
                            this.m_optionalINCL_3X_FCH_HIGH_INCL = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this._3X_FCH_LOW_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        if (this._3X_FCH_LOW_INCL == 1)
                        {
                            TagINCL_3X_FCH_LOW_INCL tagINCL_3X_FCH_LOW_INCL = new TagINCL_3X_FCH_LOW_INCL();
                            tagINCL_3X_FCH_LOW_INCL.Decode(frame, cursor, context);
                            this.OptionalINCL_3X_FCH_LOW_INCL = tagINCL_3X_FCH_LOW_INCL;
                        }
                        this._3X_FCH_HIGH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        if (this._3X_FCH_HIGH_INCL == 1)
                        {
                            TagINCL_3X_FCH_HIGH_INCL tagINCL_3X_FCH_HIGH_INCL = new TagINCL_3X_FCH_HIGH_INCL();
                            tagINCL_3X_FCH_HIGH_INCL.Decode(frame, cursor, context);
                            this.OptionalINCL_3X_FCH_HIGH_INCL = tagINCL_3X_FCH_HIGH_INCL;
                        }
                    }
                }
            }

            public TagINCL_3X_FCH_INFO_INCL_DATA OptionalINCL_3X_FCH_INFO_INCL_DATA
            {
                get
                {
                    return this.m_optionalINCL_3X_FCH_INFO_INCL_DATA;
                }
                internal set
                {
                    this.m_optionalINCL_3X_FCH_INFO_INCL_DATA = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
            {
                this._3X_FCH_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this._3X_FCH_INFO_INCL == 1)
                {
                    TagINCL_3X_FCH_INFO_INCL_DATA tagINCL_3X_FCH_INFO_INCL_DATA = new TagINCL_3X_FCH_INFO_INCL_DATA();
                    tagINCL_3X_FCH_INFO_INCL_DATA.Decode(frame, cursor, context, NUM_PILOTS);
                    this.OptionalINCL_3X_FCH_INFO_INCL_DATA = tagINCL_3X_FCH_INFO_INCL_DATA;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CH_RECORD_LEN, byte NUM_PILOTS)
        {
            this.FPC_FCH_INIT_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeFrameRateError Fpc_Fch_Fer = new IeFrameRateError();
            Fpc_Fch_Fer.Decode(frame, cursor, context);
            this.FPC_FCH_FER = Fpc_Fch_Fer;

            this.FPC_FCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FPC_FCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            int cellsToRead = NUM_PILOTS + 1 < 9 ? NUM_PILOTS + 1 : 9;

            var items = new List<PILOT_DATA_ARRAYElement>(cellsToRead);

            for (int i = 0; i < 9 && i < (NUM_PILOTS + 1); i++)
            {
                PILOT_DATA_ARRAYElement Element = new PILOT_DATA_ARRAYElement();
                Element.Decode(frame, cursor, context);

                items.Add(Element);
            }

            this.PILOT_DATA_ARRAY = new ReadOnlyCollection<PILOT_DATA_ARRAYElement>(items);

           
            //RevA Info
            {
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA RevAInfo = new TagRevA();
                    RevAInfo.Decode(frame, cursor, context, NUM_PILOTS);
                    this.OptionalRevA = RevAInfo;
                }
            }
        }

        public TagRevA OptionalRevA
        {
            get
            {
                return this.m_optionalRevA;
            }
            internal set
            {
                this.m_optionalRevA = value;
            }
        }
    }
}

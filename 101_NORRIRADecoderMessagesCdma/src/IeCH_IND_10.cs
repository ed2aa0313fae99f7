using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCH_IND_10
    {
        public byte FPC_DCCH_INIT_SETPT { get; internal set; }
        public IeFrameRateError FPC_DCCH_FER { get; internal set; }
        public byte FPC_DCCH_MIN_SETPT { get; internal set; }
        public byte FPC_DCCH_MAX_SETPT { get; internal set; }

        #region PILOT_DATA_ARRAY Elements
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PILOT_DATA_ARRAYElement
        {
            #region PILOT_DATA_ARRAY Members

            public ushort PILOT_PN { get; internal set; }

            public byte ADD_PILOT_REC_INCL { get; internal set; }

            #region INCL_ADD_PILOT_REC Members

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ADD_PILOT_REC_INCL
            {
                public byte PILOT_REC_TYPE { get; internal set; }


                public byte RECORD_LEN { get; internal set; }


                public IeNGHBR_TypeSpecificFields NGHBR_PILOT_REC { get; internal set; }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                    RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                    IeNGHBR_TypeSpecificFields _NGHBR_PILOT_REC = new IeNGHBR_TypeSpecificFields();
                    _NGHBR_PILOT_REC.Decode(frame, cursor, context, PILOT_REC_TYPE, RECORD_LEN);
                    NGHBR_PILOT_REC = _NGHBR_PILOT_REC;
                }
            }

            public TagINCL_ADD_PILOT_REC_INCL OptionalINCL_ADD_PILOT_REC_INCL { get; internal set; }
            #endregion


            public byte PWR_COMB_IND { get; internal set; }

            public ushort CODE_CHAN_DCCH { get; internal set; }

            public byte QOF_MASK_ID_DCCH { get; internal set; }


            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

                ADD_PILOT_REC_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (ADD_PILOT_REC_INCL == 1)
                {
                    TagINCL_ADD_PILOT_REC_INCL _INCL_ADD_PILOT_REC_INCL = new TagINCL_ADD_PILOT_REC_INCL();
                    _INCL_ADD_PILOT_REC_INCL.Decode(frame, cursor, context);
                    OptionalINCL_ADD_PILOT_REC_INCL = _INCL_ADD_PILOT_REC_INCL;
                }
                PWR_COMB_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                CODE_CHAN_DCCH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                QOF_MASK_ID_DCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        #endregion

        private ReadOnlyCollection<PILOT_DATA_ARRAYElement> m_pILOT_DATA_ARRAY;
        public ReadOnlyCollection<PILOT_DATA_ARRAYElement> PILOT_DATA_ARRAY
        {
            get
            {
                if (m_pILOT_DATA_ARRAY == null)
                {
                    m_pILOT_DATA_ARRAY = new ReadOnlyCollection<PILOT_DATA_ARRAYElement>(new List<PILOT_DATA_ARRAYElement>());
                }

                return m_pILOT_DATA_ARRAY;
            }
            internal set { m_pILOT_DATA_ARRAY = value; }
        }

        #region IS_2000_ADDENDUM_Rev_A

        #region Rev_A Members

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA
        {
            public byte _3X_DCCH_INFO_INCL { get; internal set; }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_3X_DCCH_INFO_INCL_DATA
            {
                private ReadOnlyCollection<_3X_DCCH_INFO_INCL_ARRAYElement> m__3X_DCCH_INFO_INCL_ARRAY;
                public ReadOnlyCollection<_3X_DCCH_INFO_INCL_ARRAYElement> _3X_DCCH_INFO_INCL_ARRAY
                {
                    get
                    {
                        if (m__3X_DCCH_INFO_INCL_ARRAY == null)
                            m__3X_DCCH_INFO_INCL_ARRAY = new ReadOnlyCollection<_3X_DCCH_INFO_INCL_ARRAYElement>(new List<_3X_DCCH_INFO_INCL_ARRAYElement>());
                        return m__3X_DCCH_INFO_INCL_ARRAY;
                    }
                    internal set
                    {
                        m__3X_DCCH_INFO_INCL_ARRAY = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
                {
                    List<_3X_DCCH_INFO_INCL_ARRAYElement> element_3X_DCCH_INFO_INCL_ARRAY = new List<_3X_DCCH_INFO_INCL_ARRAYElement>((int)(NUM_PILOTS+1)<=9?(NUM_PILOTS+1):9);
                    for (int i = 0; i < (NUM_PILOTS+1) && i<9; i++)
                    {
                        _3X_DCCH_INFO_INCL_ARRAYElement element = new _3X_DCCH_INFO_INCL_ARRAYElement();
                        element.Decode(frame, cursor, context);
                        element_3X_DCCH_INFO_INCL_ARRAY.Add(element);
                    }
                    _3X_DCCH_INFO_INCL_ARRAY = new ReadOnlyCollection<_3X_DCCH_INFO_INCL_ARRAYElement>(element_3X_DCCH_INFO_INCL_ARRAY);

                }

                #region 3X_DCCH_INFO_INCL_ARRAY Elements
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class _3X_DCCH_INFO_INCL_ARRAYElement
                {

                    public byte _3X_DCCH_LOW_INCL { get; internal set; }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_3X_DCCH_LOW_INCL
                    {
                        public byte QOF_MASK_ID_DCCH_LOW { get; internal set; }

                        public ushort CODE_CHAN_DCCH_LOW { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            QOF_MASK_ID_DCCH_LOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                            CODE_CHAN_DCCH_LOW = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                        }
                    }

                    public TagINCL_3X_DCCH_LOW_INCL OptionalINCL_3X_DCCH_LOW_INCL { get; internal set; }


                    public byte _3X_DCCH_HIGH_INCL { get; internal set; }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagINCL_3X_DCCH_HIGH_INCL
                    {
                        public byte QOF_MASK_ID_DCCH_HIGH { get; internal set; }

                        public ushort CODE_CHAN_DCCH_HIGH { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            QOF_MASK_ID_DCCH_HIGH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                            CODE_CHAN_DCCH_HIGH = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                        }
                    }


                    public TagINCL_3X_DCCH_HIGH_INCL OptionalINCL_3X_DCCH_HIGH_INCL { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        _3X_DCCH_LOW_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        if (_3X_DCCH_LOW_INCL == 1)
                        {
                            TagINCL_3X_DCCH_LOW_INCL _INCL_3X_DCCH_LOW_INCL = new TagINCL_3X_DCCH_LOW_INCL();
                            _INCL_3X_DCCH_LOW_INCL.Decode(frame, cursor, context);
                            OptionalINCL_3X_DCCH_LOW_INCL = _INCL_3X_DCCH_LOW_INCL;
                        }

                        _3X_DCCH_HIGH_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                        if (_3X_DCCH_HIGH_INCL == 1)
                        {
                            TagINCL_3X_DCCH_HIGH_INCL _INCL_3X_DCCH_HIGH_INCL = new TagINCL_3X_DCCH_HIGH_INCL();
                            _INCL_3X_DCCH_HIGH_INCL.Decode(frame, cursor, context);
                            OptionalINCL_3X_DCCH_HIGH_INCL = _INCL_3X_DCCH_HIGH_INCL;
                        }
                    }
                }
                #endregion
            }

            public TagINCL_3X_DCCH_INFO_INCL_DATA OptionalINCL_3X_DCCH_INFO_INCL_DATA { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
            {
                _3X_DCCH_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (_3X_DCCH_INFO_INCL == 1)
                {
                    TagINCL_3X_DCCH_INFO_INCL_DATA _INCL_3X_DCCH_INFO_INCL_DATA = new TagINCL_3X_DCCH_INFO_INCL_DATA();
                    _INCL_3X_DCCH_INFO_INCL_DATA.Decode(frame, cursor, context, NUM_PILOTS);
                    OptionalINCL_3X_DCCH_INFO_INCL_DATA = _INCL_3X_DCCH_INFO_INCL_DATA;
                }
            }
        }

        #endregion

        public TagRevA OptionalRevA { get; internal set; }

        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CH_RECORD_LEN, byte NUM_PILOTS)
        {
            FPC_DCCH_INIT_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeFrameRateError _FPC_DCCH_FER = new IeFrameRateError();
            _FPC_DCCH_FER.Decode(frame, cursor, context);
            FPC_DCCH_FER = _FPC_DCCH_FER;

            FPC_DCCH_MIN_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            FPC_DCCH_MAX_SETPT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            List<PILOT_DATA_ARRAYElement> element_PILOT_DATA_ARRAY = new List<PILOT_DATA_ARRAYElement>((int)(NUM_PILOTS+1)<=9?(NUM_PILOTS+1):9);
            for (int i = 0; i < (NUM_PILOTS+1) && i<9; i++)
            {
                PILOT_DATA_ARRAYElement element = new PILOT_DATA_ARRAYElement();
                element.Decode(frame, cursor, context);
                element_PILOT_DATA_ARRAY.Add(element);
            }
            PILOT_DATA_ARRAY = new ReadOnlyCollection<PILOT_DATA_ARRAYElement>(element_PILOT_DATA_ARRAY);


            if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
            {
                TagRevA _OptionalRevA = new TagRevA();
                _OptionalRevA.Decode(frame, cursor, context, NUM_PILOTS);
                OptionalRevA = _OptionalRevA;
            }
        }
    }
}

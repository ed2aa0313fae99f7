using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetupComplete_v1020_IEs
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taggummei_Type_r10
        {
            #region class properties
            private byte mgummei_Type_r10;
            public byte gummei_Type_r10
            {
                get
                {
                    return this.mgummei_Type_r10;
                }
                internal set
                {
                    this.mgummei_Type_r10 = value;
                }
            }
            #endregion
            #region Decoder
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.gummei_Type_r10 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            #endregion
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrn_SubframeConfigReq_r10
        {
            #region class properties
            private byte mrn_SubframeConfigReq_r10;
            public byte rn_SubframeConfigReq_r10
            {
                get
                {
                    return this.mrn_SubframeConfigReq_r10;
                }
                internal set
                {
                    this.mrn_SubframeConfigReq_r10 = value;
                }
            }
            #endregion
            #region Decoder
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.rn_SubframeConfigReq_r10 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            #endregion
        }
        #region class properties
        private IeAsn1OptionalBitmap mBitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.mBitmapOfOptionalFlags;
            }
            internal set
            {
                this.mBitmapOfOptionalFlags = value;
            }
        }
        private Taggummei_Type_r10 moptionalgummei_Type_r10; // OPTIONAL
        public Taggummei_Type_r10 Optionalgummei_Type_r10
        {
            get
            {
                return this.moptionalgummei_Type_r10;
            }
            internal set
            {
                this.moptionalgummei_Type_r10 = value;
            }
        }
        private IeDummyIE moptionalrlf_InfoAvailable_r10; // OPTIONAL
        public IeDummyIE Optionalrlf_InfoAvailable_r10
        {
            get
            {
                return this.moptionalrlf_InfoAvailable_r10;
            }
            internal set
            {
                this.moptionalrlf_InfoAvailable_r10 = value;
            }
        }
        private IeDummyIE moptionallogMeasAvailable_r10; // OPTIONAL
        public IeDummyIE OptionallogMeasAvailable_r10
        {
            get
            {
                return this.moptionallogMeasAvailable_r10;
            }
            internal set
            {
                this.moptionallogMeasAvailable_r10 = value;
            }
        }
        private Tagrn_SubframeConfigReq_r10 moptionalrn_SubframeConfigReq_r10; // OPTIONAL
        public Tagrn_SubframeConfigReq_r10 Optionalrn_SubframeConfigReq_r10
        {
            get
            {
                return this.moptionalrn_SubframeConfigReq_r10;
            }
            internal set
            {
                this.moptionalrn_SubframeConfigReq_r10 = value;
            }
        }
        private IeRRCConnectionSetupComplete_v1130_IEs moptionalnonCriticalExtension; // OPTIONAL
        public IeRRCConnectionSetupComplete_v1130_IEs OptionalnonCriticalExtension
        {
            get
            {
                return this.moptionalnonCriticalExtension;
            }
            internal set
            {
                this.moptionalnonCriticalExtension = value;
            }
        }
        #endregion
        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalgummei_Type_r10 = new Taggummei_Type_r10();
                this.Optionalgummei_Type_r10.Decode(frame, cursor, context);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionalrlf_InfoAvailable_r10 = new IeDummyIE();
                this.Optionalrlf_InfoAvailable_r10.Decode(frame, cursor, context);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                this.OptionallogMeasAvailable_r10 = new IeDummyIE();
                this.OptionallogMeasAvailable_r10.Decode(frame, cursor, context);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                this.Optionalrn_SubframeConfigReq_r10 = new Tagrn_SubframeConfigReq_r10();
                this.Optionalrn_SubframeConfigReq_r10.Decode(frame, cursor, context);
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                this.OptionalnonCriticalExtension = new IeRRCConnectionSetupComplete_v1130_IEs();
                this.OptionalnonCriticalExtension.Decode(frame, cursor, context);
            }
        }
        #endregion
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDRB_ToReleaseList
    {
        #region class properties
        private ReadOnlyCollection<IeDRB_Identity> m__sequence_1;
        private byte m_sequence_1_size;
        public byte _sequence_1_size
        {
            get
            {
                return this.m_sequence_1_size;
            }
            internal set
            {
                this.m_sequence_1_size = value;
            }
        }
        public ReadOnlyCollection<IeDRB_Identity> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                   m__sequence_1 = new ReadOnlyCollection<IeDRB_Identity>(new List<IeDRB_Identity>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        #endregion
        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
            int _to7 = _sequence_1_size > 11 ? 11 : _sequence_1_size;
            List<IeDRB_Identity> _27 = new List<IeDRB_Identity>(_to7);
            for (int i7 = 0; i7 < 11 && i7 < _sequence_1_size; i7++)
            {
                IeDRB_Identity _item7 = new IeDRB_Identity();
                _item7.Decode(frame, cursor, context);
                _27.Add(_item7);
            }
            this._sequence_1 = new ReadOnlyCollection<IeDRB_Identity>(_27);
        }
        #endregion
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMobilityStateParameters
    {
        #region class properties
        private byte mt_Evaluation;
        public byte t_Evaluation
        {
            get
            {
                return this.mt_Evaluation;
            }
            internal set
            {
                this.mt_Evaluation = value;
            }
        }
        private byte mt_HystNormal;
        public byte t_HystNormal
        {
            get
            {
                return this.mt_HystNormal;
            }
            internal set
            {
                this.mt_HystNormal = value;
            }
        }
        private byte mn_CellChangeMedium;
        public byte n_CellChangeMedium
        {
            get
            {
                return this.mn_CellChangeMedium;
            }
            internal set
            {
                this.mn_CellChangeMedium = value;
            }
        }
        private byte mn_CellChangeHigh;
        public byte n_CellChangeHigh
        {
            get
            {
                return this.mn_CellChangeHigh;
            }
            internal set
            {
                this.mn_CellChangeHigh = value;
            }
        }
        #endregion
        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.t_Evaluation = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

            this.t_HystNormal = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

            this.n_CellChangeMedium = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);

            this.n_CellChangeHigh = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
        }
        #endregion
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqNeighCellList
    {
        #region class properties
        private ReadOnlyCollection<IeIntraFreqNeighCellInfo> m__sequence_1;
        private byte m_sequence_1_size;
        public byte _sequence_1_size
        {
            get
            {
                return this.m_sequence_1_size;
            }
            internal set
            {
                this.m_sequence_1_size = value;
            }
        }
        public ReadOnlyCollection<IeIntraFreqNeighCellInfo> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                   m__sequence_1 = new ReadOnlyCollection<IeIntraFreqNeighCellInfo>(new List<IeIntraFreqNeighCellInfo>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        #endregion
        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
            int _to4 = _sequence_1_size > 16 ? 16 : _sequence_1_size;
            List<IeIntraFreqNeighCellInfo> _24 = new List<IeIntraFreqNeighCellInfo>(_to4);
            for (int i4 = 0; i4 < 16 && i4 < _sequence_1_size; i4++)
            {
                IeIntraFreqNeighCellInfo _item4 = new IeIntraFreqNeighCellInfo();
                _item4.Decode(frame, cursor, context);
                _24.Add(_item4);
            }
            this._sequence_1 = new ReadOnlyCollection<IeIntraFreqNeighCellInfo>(_24);
        }
        #endregion
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCarrierFreqsInfoListGERAN
    {
        #region class properties
        private ReadOnlyCollection<IeCarrierFreqsInfoGERAN> m__sequence_1;
        private byte m_sequence_1_size;
        public byte _sequence_1_size
        {
            get
            {
                return this.m_sequence_1_size;
            }
            internal set
            {
                this.m_sequence_1_size = value;
            }
        }
        public ReadOnlyCollection<IeCarrierFreqsInfoGERAN> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                   m__sequence_1 = new ReadOnlyCollection<IeCarrierFreqsInfoGERAN>(new List<IeCarrierFreqsInfoGERAN>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        #endregion
        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
            int _to1 = _sequence_1_size > 16 ? 16 : _sequence_1_size;
            List<IeCarrierFreqsInfoGERAN> _21 = new List<IeCarrierFreqsInfoGERAN>(_to1);
            for (int i1 = 0; i1 < 16 && i1 < _sequence_1_size; i1++)
            {
                IeCarrierFreqsInfoGERAN _item1 = new IeCarrierFreqsInfoGERAN();
                _item1.Decode(frame, cursor, context);
                _21.Add(_item1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeCarrierFreqsInfoGERAN>(_21);
        }
        #endregion
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDL_InformationPerRL_List_r5
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r5> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r5> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r5>(new System.Collections.Generic.List<IeDL_InformationPerRL_r5>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int _sequence_1_init_size;
            if (_sequence_1_size > 8)
            {
                _sequence_1_init_size = 8;
            }

            else
            {
                _sequence_1_init_size = _sequence_1_size;
            }

            List<IeDL_InformationPerRL_r5> _sequence_1_temp = new System.Collections.Generic.List<IeDL_InformationPerRL_r5>(_sequence_1_init_size);
            for (int i = 0; ((i < 8) && (i < _sequence_1_size)); i++)
            {
                var itemToAdd = new IeDL_InformationPerRL_r5(); itemToAdd.Decode(frame, cursor, context);
                _sequence_1_temp.Add(itemToAdd);
            }

            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r5>(_sequence_1_temp);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeDL_InformationPerRL_List_r4
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r4> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r4> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r4>(new System.Collections.Generic.List<IeDL_InformationPerRL_r4>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int _sequence_1_init_size;
            if (_sequence_1_size > 8)
            {
                _sequence_1_init_size = 8;
            }

            else
            {
                _sequence_1_init_size = _sequence_1_size;
            }

            List<IeDL_InformationPerRL_r4> _sequence_1_temp = new System.Collections.Generic.List<IeDL_InformationPerRL_r4>(_sequence_1_init_size);
            for (int i = 0; ((i < 8) && (i < _sequence_1_size)); i++)
            {
                var itemToAdd = new IeDL_InformationPerRL_r4(); itemToAdd.Decode(frame, cursor, context);
                _sequence_1_temp.Add(itemToAdd);
            }

            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_r4>(_sequence_1_temp);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeTGP_SequenceShort_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeTGPSI tgpsi { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeTGCFN Optionalactivatetgcfn { get; internal set; }
        public Tagdeactivate Optionaldeactivate { get; internal set; }
        public IeDummyIE OptionalfreqSpecificCompressedMode { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            var tgpsi_temp = new IeTGPSI();
            tgpsi_temp.Decode(frame, cursor, context);
            tgpsi = tgpsi_temp;
            _choice_2 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 0);
            switch (_choice_2)
            {
                case 0:
                    var Optionalactivatetgcfn_temp = new IeTGCFN();
                    Optionalactivatetgcfn_temp.Decode(frame, cursor, context);
                    Optionalactivatetgcfn = Optionalactivatetgcfn_temp;
                    break;
                case 1:
                    var Optionaldeactivate_temp = new Tagdeactivate();
                    Optionaldeactivate_temp.Decode(frame, cursor, context);
                    Optionaldeactivate = Optionaldeactivate_temp;
                    break;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalfreqSpecificCompressedMode_temp = new IeDummyIE();
                OptionalfreqSpecificCompressedMode_temp.Decode(frame, cursor, context);
                OptionalfreqSpecificCompressedMode = OptionalfreqSpecificCompressedMode_temp;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagdeactivate
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRRC_TransactionIdentifier
    {
        public byte RRC_TransactionIdentifier { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            RRC_TransactionIdentifier = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 0);
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_Positioning_ReportingQuantity_v390ext
    {
        public IeUE_Positioning_Accuracy vertical_Accuracy { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var vertical_Accuracy_temp = new IeUE_Positioning_Accuracy();
            vertical_Accuracy_temp.Decode(frame, cursor, context);
            vertical_Accuracy = vertical_Accuracy_temp;
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUE_RadioAccessCapability_v6b0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDummyIE OptionalsupportForSIB11bis { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalsupportForSIB11bis_temp = new IeDummyIE();
                OptionalsupportForSIB11bis_temp.Decode(frame, cursor, context);
                OptionalsupportForSIB11bis = OptionalsupportForSIB11bis_temp;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCellSelectReselectInfo_v590ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDeltaQrxlevmin OptionaldeltaQrxlevmin { get; internal set; }
        public IeDeltaRSCP OptionaldeltaQhcs { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionaldeltaQrxlevmin_temp = new IeDeltaQrxlevmin();
                OptionaldeltaQrxlevmin_temp.Decode(frame, cursor, context);
                OptionaldeltaQrxlevmin = OptionaldeltaQrxlevmin_temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var OptionaldeltaQhcs_temp = new IeDeltaRSCP();
                OptionaldeltaQhcs_temp.Decode(frame, cursor, context);
                OptionaldeltaQhcs = OptionaldeltaQhcs_temp;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IePLMNIdentitiesOfNeighbourCells_v860ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMultiplePLMNsOfIntraFreqCellsList OptionalmultipleplmnsOfIntraFreqCellsList { get; internal set; }
        public IeMultiplePLMNsOfInterFreqCellsList OptionalmultipleplmnsOfInterFreqCellsList { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalmultipleplmnsOfIntraFreqCellsList_temp = new IeMultiplePLMNsOfIntraFreqCellsList();
                OptionalmultipleplmnsOfIntraFreqCellsList_temp.Decode(frame, cursor, context);
                OptionalmultipleplmnsOfIntraFreqCellsList = OptionalmultipleplmnsOfIntraFreqCellsList_temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var OptionalmultipleplmnsOfInterFreqCellsList_temp = new IeMultiplePLMNsOfInterFreqCellsList();
                OptionalmultipleplmnsOfInterFreqCellsList_temp.Decode(frame, cursor, context);
                OptionalmultipleplmnsOfInterFreqCellsList = OptionalmultipleplmnsOfInterFreqCellsList_temp;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeEutra_MeasuredResultList_v920ext
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeEutra_MeasuredResult_v920ext> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeEutra_MeasuredResult_v920ext> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEutra_MeasuredResult_v920ext>(new System.Collections.Generic.List<IeEutra_MeasuredResult_v920ext>());
                }

                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            int _sequence_1_init_size;
            if (_sequence_1_size > 4)
            {
                _sequence_1_init_size = 4;
            }

            else
            {
                _sequence_1_init_size = _sequence_1_size;
            }

            List<IeEutra_MeasuredResult_v920ext> _sequence_1_temp = new System.Collections.Generic.List<IeEutra_MeasuredResult_v920ext>(_sequence_1_init_size);
            for (int i = 0; ((i < 4) && (i < _sequence_1_size)); i++)
            {
                var itemToAdd = new IeEutra_MeasuredResult_v920ext(); itemToAdd.Decode(frame, cursor, context);
                _sequence_1_temp.Add(itemToAdd);
            }

            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEutra_MeasuredResult_v920ext>(_sequence_1_temp);
        }
    }
}

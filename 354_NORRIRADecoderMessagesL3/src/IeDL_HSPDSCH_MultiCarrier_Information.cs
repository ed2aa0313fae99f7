using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public partial class IeDL_HSPDSCH_MultiCarrier_Information
    {
        private global::System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }

        public global::System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(new global::System.Collections.Generic.List<_sequence_1Element>());
                }
                return m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }

        }
        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            global::System.Collections.Generic.List<_sequence_1Element> __sequence_1 = new global::System.Collections.Generic.List<_sequence_1Element>((6 < _sequence_1_size) ? 6 : (int) _sequence_1_size);
            
            for (int _sequence_1Counter = 0; (_sequence_1Counter < 6) && (_sequence_1Counter < _sequence_1_size); _sequence_1Counter++)
            {
                _sequence_1Element a_sequence_1Element = new _sequence_1Element();
                a_sequence_1Element.Decode(frame, cursor, context);
                __sequence_1.Add(a_sequence_1Element);
            }

            _sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<_sequence_1Element>(__sequence_1);
        }

        [global::System.Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class _sequence_1Element
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

            public IeUARFCN uarfcn_Carrier { get; internal set; }

            public IeHARQ_Info OptionalharqInfo { get; internal set; }

            public IeHS_PDSCH_Midamble_Configuration_TDD128 Optionalhs_PDSCH_Midamble_Configuration { get; internal set; }

            public Taghs_SCCH_TDD128_MultiCarrier Optionalhs_SCCH_TDD128_MultiCarrier { get; internal set; }

            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap a_bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                a_bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlags = a_bitmapOfOptionalFlags;

                {
                    IeUARFCN a_uarfcn_Carrier = new IeUARFCN();
                    a_uarfcn_Carrier.Decode(frame, cursor, context);
                    this.uarfcn_Carrier = a_uarfcn_Carrier;
                }

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IeHARQ_Info a_optionalharqInfo = new IeHARQ_Info();
                    a_optionalharqInfo.Decode(frame, cursor, context);
                    this.OptionalharqInfo = a_optionalharqInfo;
                }

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                    IeHS_PDSCH_Midamble_Configuration_TDD128 a_optionalhs_PDSCH_Midamble_Configuration = new IeHS_PDSCH_Midamble_Configuration_TDD128();
                    a_optionalhs_PDSCH_Midamble_Configuration.Decode(frame, cursor, context);
                    this.Optionalhs_PDSCH_Midamble_Configuration = a_optionalhs_PDSCH_Midamble_Configuration;
                }

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
                {
                    Taghs_SCCH_TDD128_MultiCarrier a_optionalhs_SCCH_TDD128_MultiCarrier = new Taghs_SCCH_TDD128_MultiCarrier();
                    a_optionalhs_SCCH_TDD128_MultiCarrier.Decode(frame, cursor, context);
                    this.Optionalhs_SCCH_TDD128_MultiCarrier = a_optionalhs_SCCH_TDD128_MultiCarrier;
                }

            }

            [global::System.Serializable()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class Taghs_SCCH_TDD128_MultiCarrier
            {
                private global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_MultiCarrier> m__sequence_2;

                public byte _sequence_2_size { get; internal set; }

                public global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_MultiCarrier> _sequence_2
                {
                    get
                    {
                        if (m__sequence_2 == null)
                        {
                            m__sequence_2 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_MultiCarrier>(new global::System.Collections.Generic.List<IeHS_SCCH_TDD128_MultiCarrier>());
                        }
                        return m__sequence_2;
                    }

                    internal set
                    {
                        m__sequence_2 = value;
                    }

                }
                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    _sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                    global::System.Collections.Generic.List<IeHS_SCCH_TDD128_MultiCarrier> __sequence_2 = new global::System.Collections.Generic.List<IeHS_SCCH_TDD128_MultiCarrier>((4 < _sequence_2_size) ? 4 : (int) _sequence_2_size);
                    
                    for (int _sequence_2Counter = 0; (_sequence_2Counter < 4) && (_sequence_2Counter < _sequence_2_size); _sequence_2Counter++)
                    {
                        IeHS_SCCH_TDD128_MultiCarrier a_sequence_2Element = new IeHS_SCCH_TDD128_MultiCarrier();
                        a_sequence_2Element.Decode(frame, cursor, context);
                        __sequence_2.Add(a_sequence_2Element);
                    }

                    _sequence_2 = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_TDD128_MultiCarrier>(__sequence_2);
                }

            }

        }

    }
}

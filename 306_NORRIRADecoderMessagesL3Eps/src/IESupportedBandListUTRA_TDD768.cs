using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSupportedBandListUTRA_TDD768
    {
        private byte _sequence_1_sizeField;

        private ReadOnlyCollection<_sequence_1Element> _sequence_1Field;

        public byte _sequence_1_size
        {
            get
            {
                return _sequence_1_sizeField;
            }
            internal set
            {
                this._sequence_1_sizeField = value;
            }
        }

        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if ((this._sequence_1Field == null))
                {
                    this._sequence_1Field = new ReadOnlyCollection<_sequence_1Element>(new System.Collections.Generic.List<_sequence_1Element>());
                }
                return this._sequence_1Field;
            }
            internal set
            {
                this._sequence_1Field = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = Convert.ToByte((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            if (((ulong)_sequence_1_size <= 64))
            {
                List<_sequence_1Element> _sequence_1List = new System.Collections.Generic.List<_sequence_1Element>(_sequence_1_size);
                for (int i = 0; ((i < 64) 
                            && (i < _sequence_1_size)); i = (i + 1))
                {
                    _sequence_1Element item = new _sequence_1Element();
                    item.Decode(frame, cursor, context);
                    _sequence_1List.Add(item);
                }
                this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_sequence_1List);
            }
            else
            {
                List<_sequence_1Element> _sequence_1List = new System.Collections.Generic.List<_sequence_1Element>(64);
                for (int i = 0; ((i < 64) 
                            && (i < _sequence_1_size)); i = (i + 1))
                {
                    _sequence_1Element item = new _sequence_1Element();
                    item.Decode(frame, cursor, context);
                    _sequence_1List.Add(item);
                }
                this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(_sequence_1List);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class _sequence_1Element
        {
            private byte extensionBit0Field;

            private SupportedBandUTRA_TDD768? OptionalitemField;

            private IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtensionField;

            public byte extensionBit0
            {
                get
                {
                    return this.extensionBit0Field;
                }
                internal set
                {
                    this.extensionBit0Field = value;
                }
            }

            public SupportedBandUTRA_TDD768? Optionalitem
            {
                get
                {
                    return this.OptionalitemField;
                }
                internal set
                {
                    this.OptionalitemField = value;
                }
            }

            public IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension
            {
                get
                {
                    return this.OptionalitemExtensionField;
                }
                internal set
                {
                    this.OptionalitemExtensionField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.extensionBit0 = Convert.ToByte((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                if ((this.extensionBit0 == 0))
                {
                    int OptionalitemVariable = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.Optionalitem = ((SupportedBandUTRA_TDD768)(OptionalitemVariable));
                }
                else
                {
                    IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtensionVariable = new IeAsn1PerSemiConstrainedWholeNumber();
                    OptionalitemExtensionVariable.Decode(frame, cursor, context);
                    this.OptionalitemExtension = OptionalitemExtensionVariable;
                }
            }
        }
    }
}

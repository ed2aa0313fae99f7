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
    public class IeMeasIdToAddModList
    {
        private byte _sequence_1_sizeField;

        private ReadOnlyCollection<IeMeasIdToAddMod> _sequence_1Field;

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

        public ReadOnlyCollection<IeMeasIdToAddMod> _sequence_1
        {
            get
            {
                if ((this._sequence_1Field == null))
                {
                    this._sequence_1Field = new ReadOnlyCollection<IeMeasIdToAddMod>(new System.Collections.Generic.List<IeMeasIdToAddMod>());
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
            this._sequence_1_size = Convert.ToByte((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            if (((ulong)_sequence_1_size <= 32))
            {
                List<IeMeasIdToAddMod> _sequence_1List = new System.Collections.Generic.List<IeMeasIdToAddMod>(_sequence_1_size);
                for (int i = 0; ((i < 32) 
                            && (i < _sequence_1_size)); i = (i + 1))
                {
                    IeMeasIdToAddMod item = new IeMeasIdToAddMod();
                    item.Decode(frame, cursor, context);
                    _sequence_1List.Add(item);
                }
                this._sequence_1 = new ReadOnlyCollection<IeMeasIdToAddMod>(_sequence_1List);
            }
            else
            {
                List<IeMeasIdToAddMod> _sequence_1List = new System.Collections.Generic.List<IeMeasIdToAddMod>(32);
                for (int i = 0; ((i < 32) 
                            && (i < _sequence_1_size)); i = (i + 1))
                {
                    IeMeasIdToAddMod item = new IeMeasIdToAddMod();
                    item.Decode(frame, cursor, context);
                    _sequence_1List.Add(item);
                }
                this._sequence_1 = new ReadOnlyCollection<IeMeasIdToAddMod>(_sequence_1List);
            }
        }
    }
}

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
    public class IeSIB8_PerPLMN_List_r11
    {
        private byte _sequence_1_sizeField;

        private ReadOnlyCollection<IeSIB8_PerPLMN_r11> _sequence_1Field;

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

        public ReadOnlyCollection<IeSIB8_PerPLMN_r11> _sequence_1
        {
            get
            {
                if ((this._sequence_1Field == null))
                {
                    this._sequence_1Field = new ReadOnlyCollection<IeSIB8_PerPLMN_r11>(new System.Collections.Generic.List<IeSIB8_PerPLMN_r11>());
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
            this._sequence_1_size = Convert.ToByte((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            if (((ulong)_sequence_1_size <= 6))
            {
                List<IeSIB8_PerPLMN_r11> _sequence_1List = new System.Collections.Generic.List<IeSIB8_PerPLMN_r11>(_sequence_1_size);
                for (int i = 0; ((i < 6) 
                            && (i < _sequence_1_size)); i = (i + 1))
                {
                    IeSIB8_PerPLMN_r11 item = new IeSIB8_PerPLMN_r11();
                    item.Decode(frame, cursor, context);
                    _sequence_1List.Add(item);
                }
                this._sequence_1 = new ReadOnlyCollection<IeSIB8_PerPLMN_r11>(_sequence_1List);
            }
            else
            {
                List<IeSIB8_PerPLMN_r11> _sequence_1List = new System.Collections.Generic.List<IeSIB8_PerPLMN_r11>(6);
                for (int i = 0; ((i < 6) 
                            && (i < _sequence_1_size)); i = (i + 1))
                {
                    IeSIB8_PerPLMN_r11 item = new IeSIB8_PerPLMN_r11();
                    item.Decode(frame, cursor, context);
                    _sequence_1List.Add(item);
                }
                this._sequence_1 = new ReadOnlyCollection<IeSIB8_PerPLMN_r11>(_sequence_1List);
            }
        }
    }
}

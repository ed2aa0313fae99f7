namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IePRACH_Partitioning_LCR_r4 contains PDU/IE class representation for the asn.1 Information Element PRACH_Partitioning_LCR_r4.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_Partitioning_LCR_r4
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_LCR_r4> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_LCR_r4> _sequence_1 {
            get 
            { 
                if (m__sequence_1 == null) 
                { 
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_LCR_r4>(new List<IeASCSetting_TDD_LCR_r4>()); 
                } 
                return m__sequence_1; 
            } 
            internal set
            {
                m__sequence_1 = value;
            }
        }

        /// <summary>
        /// This method is used to decode IePRACH_Partitioning_LCR_r4 from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)  + 1);
            int _capacity_ = _sequence_1_size > 8 ? 8 : _sequence_1_size;
            List<IeASCSetting_TDD_LCR_r4> _list_ = new List<IeASCSetting_TDD_LCR_r4>(_capacity_);
            for (int _index_ = 0; _index_ < 8 && _index_ < _sequence_1_size; _index_++)
            {
                var _localVariable0 = new IeASCSetting_TDD_LCR_r4();
                _localVariable0.Decode(frame, cursor, context);
                _list_.Add(_localVariable0);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeASCSetting_TDD_LCR_r4>(_list_);
        }
    }
    }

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
    ///IeEUTRA_BlacklistedCellPerFreqList contains PDU/IE class representation for the asn.1 Information Element EUTRA_BlacklistedCellPerFreqList.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_BlacklistedCellPerFreqList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_BlacklistedCell> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_BlacklistedCell> _sequence_1 {
            get 
            { 
                if (m__sequence_1 == null) 
                { 
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_BlacklistedCell>(new List<IeEUTRA_BlacklistedCell>()); 
                } 
                return m__sequence_1; 
            } 
            internal set
            {
                m__sequence_1 = value;
            }
        }

        /// <summary>
        /// This method is used to decode IeEUTRA_BlacklistedCellPerFreqList from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)  + 1);
            int _capacity_ = _sequence_1_size > 16 ? 16 : _sequence_1_size;
            List<IeEUTRA_BlacklistedCell> _list_ = new List<IeEUTRA_BlacklistedCell>(_capacity_);
            for (int _index_ = 0; _index_ < 16 && _index_ < _sequence_1_size; _index_++)
            {
                var _localVariable0 = new IeEUTRA_BlacklistedCell();
                _localVariable0.Decode(frame, cursor, context);
                _list_.Add(_localVariable0);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_BlacklistedCell>(_list_);
        }
    }
    }

namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    #endregion
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeIntraFreqMeasQuantity_TDDList
    {
        #region Properties
        #region Accessors
        
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        ReadOnlyCollection<IntraFreqMeasQuantity_TDD> m__sequence_1 = null;
        public ReadOnlyCollection<IntraFreqMeasQuantity_TDD> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IntraFreqMeasQuantity_TDD>(new List<IntraFreqMeasQuantity_TDD>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        #endregion
        #endregion

        #region Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + 1));
            List<IntraFreqMeasQuantity_TDD> _sequence_1l = new List<IntraFreqMeasQuantity_TDD>(this._sequence_1_size > 4 ? 4 : this._sequence_1_size);
            for(int i = 0; ((i < 4) && (i < this._sequence_1_size)); i++)
            {
                int _sequence_1_item = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                _sequence_1l.Add((IntraFreqMeasQuantity_TDD)_sequence_1_item);
            }
            this._sequence_1 = _sequence_1l.AsReadOnly();
        }
        #endregion
        #endregion
    }
}

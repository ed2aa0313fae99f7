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
    public class IeIntraFreqEventCriteriaList_r6
    {
        #region Properties
        #region Accessors
        
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        ReadOnlyCollection<IeIntraFreqEventCriteria_r6> m__sequence_1 = null;
        public ReadOnlyCollection<IeIntraFreqEventCriteria_r6> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeIntraFreqEventCriteria_r6>(new List<IeIntraFreqEventCriteria_r6>());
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
            this._sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + 1));
            List<IeIntraFreqEventCriteria_r6> _sequence_1l = new List<IeIntraFreqEventCriteria_r6>(this._sequence_1_size > 8 ? 8 : this._sequence_1_size);
            for(int i = 0; ((i < 8) && (i < this._sequence_1_size)); i++)
            {
                IeIntraFreqEventCriteria_r6 _sequence_1_item = new IeIntraFreqEventCriteria_r6();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1l.Add(_sequence_1_item);
            }
            this._sequence_1 = _sequence_1l.AsReadOnly();
        }
        #endregion
        #endregion
    }
}

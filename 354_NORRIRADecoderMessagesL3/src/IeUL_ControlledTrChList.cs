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
    public class IeUL_ControlledTrChList
    {
        #region Properties
        #region Accessors
        
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        ReadOnlyCollection<IeTransportChannelIdentity> m__sequence_1 = null;
        public ReadOnlyCollection<IeTransportChannelIdentity> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeTransportChannelIdentity>(new List<IeTransportChannelIdentity>());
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
            this._sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))) + 1));
            List<IeTransportChannelIdentity> _sequence_1l = new List<IeTransportChannelIdentity>(this._sequence_1_size > 32 ? 32 : this._sequence_1_size);
            for(int i = 0; ((i < 32) && (i < this._sequence_1_size)); i++)
            {
                IeTransportChannelIdentity _sequence_1_item = new IeTransportChannelIdentity();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1l.Add(_sequence_1_item);
            }
            this._sequence_1 = _sequence_1l.AsReadOnly();
        }
        #endregion
        #endregion
    }
}

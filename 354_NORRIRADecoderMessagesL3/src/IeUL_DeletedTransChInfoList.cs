using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DeletedTransChInfoList
    {
        #region properties
        public byte _sequence_1_size {get; internal set;}
        private ReadOnlyCollection< IeUL_TransportChannelIdentity > m__sequence_1;

        public ReadOnlyCollection< IeUL_TransportChannelIdentity > _sequence_1 
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeUL_TransportChannelIdentity>(new List<IeUL_TransportChannelIdentity>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }             
        #endregion properties

        #region functions
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);                
            List<IeUL_TransportChannelIdentity> lcl_sequence_1 = new List<IeUL_TransportChannelIdentity>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
            for (int i=0;i<32 && i<_sequence_1_size;i++)
            {
                IeUL_TransportChannelIdentity lc_sequence_1 = new IeUL_TransportChannelIdentity();
                lc_sequence_1.Decode(frame, cursor, context);
                lcl_sequence_1.Add(lc_sequence_1);
            }
            this._sequence_1 = new ReadOnlyCollection<IeUL_TransportChannelIdentity>(lcl_sequence_1);

        } 
        #endregion Decode
        #endregion functions
    } //UL_DeletedTransChInfoList
}

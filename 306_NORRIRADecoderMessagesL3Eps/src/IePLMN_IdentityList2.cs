using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Implement IePLMN_IdentityList2 coding/decoding.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePLMN_IdentityList2 //SEQUENCE (SIZE (1..5)) OF PLMN_Identity
    {
        private byte _Sequence_1_size;

        //NOTE: The use of ReadOnly list from a Get property is used to ensure
        //decoding can only be done via the Decode method.
        private ReadOnlyCollection<IePLMN_Identity> m__Sequence_1;
        public byte _sequence_1_size 
        { 
            get 
            {
                return _Sequence_1_size;
            } 
            internal set
            {
                _Sequence_1_size = value;
            }
        }

        public ReadOnlyCollection<IePLMN_Identity> _sequence_1
        {
            get
            {
                if (m__Sequence_1 == null)
                {
                    m__Sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(new List<IePLMN_Identity>());
                }
                return m__Sequence_1;
            }

            internal set 
            {
                m__Sequence_1 = value;
            }
        }

        /// <summary>
        /// Perform the LTE RRC PDU Decoding of IePLMN_IdentityList2
        /// </summary>
        /// <param name="frame">The data of type DataFrame</param>
        /// <param name="cursor">DataFrame Position and bookmarks</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = 
                (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,
                cursor, 3) + (uint)1);          

            var count = _sequence_1_size > 
                5 ? 
                5: 
                _sequence_1_size;

            List<IePLMN_Identity> items = new List<IePLMN_Identity>(count);
            for (int i = 0; i < 5 && i < _sequence_1_size; i++)
            {
                IePLMN_Identity item = new IePLMN_Identity();
                item.Decode(frame, cursor, context);
                items.Add(item);
            }
            _sequence_1 = new ReadOnlyCollection<IePLMN_Identity>(items);
        }
    }
}

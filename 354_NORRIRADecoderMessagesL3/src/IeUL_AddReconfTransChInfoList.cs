using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUL_AddReconfTransChInfoList
    {

        public byte  _sequence_1_size { get; internal set; }


        private System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation> _sequence_1 
        { 
            get
            {
                return m__sequence_1 ?? (m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation>(new List<IeUL_AddReconfTransChInformation>()));
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            @_sequence_1_size = (byte)((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))+1);

//    Decoding of _sequence_1, a sequence of 
            var @_sequenceArray_1 = new List<IeUL_AddReconfTransChInformation>(System.Math.Min(32, (int)_sequence_1_size));
            for (int @index_sequence_1=0; @index_sequence_1<32 && (@index_sequence_1<(@_sequence_1_size)); @index_sequence_1++)
            {

// ---- The asn1 to c# moduel is decoding for each item of IeUL_AddReconfTransChInformation

                        var @_sequence_1_index_Item = new IeUL_AddReconfTransChInformation();
                        @_sequence_1_index_Item.Decode(frame, cursor, context);


                @_sequenceArray_1.Add(@_sequence_1_index_Item);
            }
            @_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUL_AddReconfTransChInformation>(@_sequenceArray_1);

        }
    }
}

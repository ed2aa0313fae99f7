using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeDL_AddReconfTransChInfoList_r4
    {
        private ReadOnlyCollection<IeDL_AddReconfTransChInformation_r4> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeDL_AddReconfTransChInformation_r4> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IeDL_AddReconfTransChInformation_r4>(new List<IeDL_AddReconfTransChInformation_r4>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (byte)((DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1);
            int InitializationIterator;
            if ((_sequence_1_size > 32)) {
                InitializationIterator = 32;
            } else {
                InitializationIterator = _sequence_1_size;
            }
            List<IeDL_AddReconfTransChInformation_r4> DataConversionIntermediate = new List<IeDL_AddReconfTransChInformation_r4>(InitializationIterator);
            for (int DataItterator = 0; DataItterator < 32 && DataItterator < _sequence_1_size; DataItterator += 1) {
                IeDL_AddReconfTransChInformation_r4 _sequence_1_list_element;
                _sequence_1_list_element = new IeDL_AddReconfTransChInformation_r4();
                _sequence_1_list_element.Decode(frame, cursor, context);
                DataConversionIntermediate.Add(_sequence_1_list_element);
            }
            _sequence_1 = new ReadOnlyCollection<IeDL_AddReconfTransChInformation_r4>(DataConversionIntermediate);
        }
    }
}

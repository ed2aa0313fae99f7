using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.L3 
{
    [System.Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeNeighbourList_TDD_r7    
    {
        # region properties 

        System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbour_TDD_r7> m__sequence_1; 
        public byte _sequence_1_size {get; internal set;}
        public System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbour_TDD_r7> _sequence_1
        {
            get
            {
              if (m__sequence_1 == null)
              {
                  m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbour_TDD_r7> (new System.Collections.Generic.List<IeNeighbour_TDD_r7> ()) ;
              }
             return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        # endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte) ((DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 5)) + 1);
            int sequence_1_iteration = 0;
            if (this._sequence_1_size <= 32)
            {
                sequence_1_iteration = this._sequence_1_size;
            }
            else
            {
                sequence_1_iteration = 32;
            }
            System.Collections.Generic.List<IeNeighbour_TDD_r7> neighbour_TDD_r7_list= new System.Collections.Generic.List<IeNeighbour_TDD_r7>(sequence_1_iteration);
            for (int sequence_1_index = 0; (sequence_1_index < 32) && (sequence_1_index < _sequence_1_size); sequence_1_index++)
            {
                IeNeighbour_TDD_r7 neighbour_TDD_r7 = new IeNeighbour_TDD_r7();
                neighbour_TDD_r7.Decode(frame, cursor, context);
                neighbour_TDD_r7_list.Add(neighbour_TDD_r7);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbour_TDD_r7>(neighbour_TDD_r7_list);
        }

    }
}

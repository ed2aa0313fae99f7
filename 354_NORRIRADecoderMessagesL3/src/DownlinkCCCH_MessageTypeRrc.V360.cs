namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel.Design;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSSGenericDataList_v920ext
    {
        #region Generated

        ReadOnlyCollection< IeGANSSGenericData_v920ext> _sequence_1_ = null;
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        public ReadOnlyCollection< IeGANSSGenericData_v920ext> _sequence_1
        {
            get
            {
            if (_sequence_1_ == null)
            {
                _sequence_1_ = new ReadOnlyCollection< IeGANSSGenericData_v920ext>(new List< IeGANSSGenericData_v920ext>());
            }
                return _sequence_1_;
            }
            internal set
            {
                _sequence_1_ = value;
            }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + (byte)1);

                int numElements = 0;
                if ((UInt64)_sequence_1_size > 8)
                    numElements = 8;
                else
                    numElements = _sequence_1_size;

                List< IeGANSSGenericData_v920ext> _sequence_1_List = new List<IeGANSSGenericData_v920ext>(numElements);
                for (int _sequence_1_index = 0; _sequence_1_index < 8 && _sequence_1_index < _sequence_1_size; _sequence_1_index++)
                {
                    IeGANSSGenericData_v920ext _sequence_1 = new  IeGANSSGenericData_v920ext();
                    _sequence_1.Decode(frame, cursor, context);
                    _sequence_1_List.Add(_sequence_1);
                }
                _sequence_1 = new ReadOnlyCollection< IeGANSSGenericData_v920ext>(_sequence_1_List);
                
            }

        #endregion Generated
    }

}

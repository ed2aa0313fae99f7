using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
#region EMP NameSpaces

#endregion EMP NameSpaces

namespace NORRIRA.Decoder.Messages.L3
{
    #region EMP Comment Section
    //
    //NOTE: THIS FILE IS AUTO-GENERATED
    //

    // ***************************************** Class IeSIR_TFCS_List
    /// <summary>
    ///Set of SIR and TFCS for outer loop powercontrol algorithm step changes
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIR_TFCS_List
    {


        public System.Byte _sequence_1_size { get; internal set; }
        private ReadOnlyCollection<IeSIR_TFCS> m__sequence_1;
        public ReadOnlyCollection<IeSIR_TFCS> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeSIR_TFCS>(new List<IeSIR_TFCS>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {

            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            System.Int32 _sequence_1_elementCount;
            if (_sequence_1_size > 8)
            {
                _sequence_1_elementCount = 8;
            }
            else
            {
                _sequence_1_elementCount = _sequence_1_size;
            }
            List<IeSIR_TFCS> _sequence_1List = new List<IeSIR_TFCS>(_sequence_1_elementCount);
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeSIR_TFCS _sequence_1TempItem = new IeSIR_TFCS();
                _sequence_1TempItem.Decode(frame, cursor, context);
                _sequence_1List.Add(_sequence_1TempItem);
            }
            _sequence_1 = new ReadOnlyCollection<IeSIR_TFCS>(_sequence_1List);

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #endregion EMP Extensibility

    }
}

using System;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMappingFunctionParameterList
    {
        #region Properties

        public byte _sequence_1_size { get; internal set; }

        ReadOnlyCollection<IeMappingFunctionParameter> m__sequence_1;
        public ReadOnlyCollection<IeMappingFunctionParameter> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMappingFunctionParameter>(new System.Collections.Generic.List<IeMappingFunctionParameter>());
                }

                return m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

            var list = new System.Collections.Generic.List<IeMappingFunctionParameter>(_sequence_1_size > (ulong)3 ? 3 : (int)_sequence_1_size);
            
            for (int i = 0; i < 3 && i < _sequence_1_size; i++)
            {
                var item = new IeMappingFunctionParameter();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
                
            _sequence_1 = new ReadOnlyCollection<IeMappingFunctionParameter>(list);
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}

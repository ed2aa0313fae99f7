using System;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_L1CombiningSchedule_1024
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? OptionalcycleOffset { get; internal set; }
        public byte _sequence_1_size { get; internal set; }

        ReadOnlyCollection<IeMBMS_L1CombiningSchedule_1024._sequence_1Element> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_L1CombiningSchedule_1024._sequence_1Element> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMBMS_L1CombiningSchedule_1024._sequence_1Element>(new System.Collections.Generic.List<IeMBMS_L1CombiningSchedule_1024._sequence_1Element>());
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
            var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalcycleOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);

            var list = new System.Collections.Generic.List<IeMBMS_L1CombiningSchedule_1024._sequence_1Element>(_sequence_1_size > (ulong)4 ? 4 : (int)_sequence_1_size);
            
            for (int i = 0; i < 4 && i < _sequence_1_size; i++)
            {
                var item = new IeMBMS_L1CombiningSchedule_1024._sequence_1Element();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
                
            _sequence_1 = new ReadOnlyCollection<IeMBMS_L1CombiningSchedule_1024._sequence_1Element>(list);
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class _sequence_1Element
            {
                #region Properties

                public byte periodStart { get; internal set; }

                public ushort periodDuration { get; internal set; }

                #endregion Properties
                #region Encoding/Decoding Methods

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    periodStart = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    periodDuration = (ushort)((DataBitConverter.ToByteBigEndian(frame.Data, cursor)) + 1);
                }

                #endregion Encoding/Decoding Methods
            }
        #endregion Choice/Enumerations/Nested Classes
    }
}

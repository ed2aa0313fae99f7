namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// 10.3.7.89	Traffic volume measurement object list
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTrafficVolumeMeasurementObjectList
    {
        private ReadOnlyCollection<IeUL_TrCH_Identity> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }

        public ReadOnlyCollection<IeUL_TrCH_Identity> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeUL_TrCH_Identity>(new List<IeUL_TrCH_Identity>());
                }

                return this.m__sequence_1;
            }

            internal set
            {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1);
            int count_sequence_1 = ((this._sequence_1_size > 32) ? 32 : this._sequence_1_size);
            List<IeUL_TrCH_Identity> new_sequence_1 = new List<IeUL_TrCH_Identity>(count_sequence_1);

            for (int i_sequence_1 = 0; i_sequence_1 < 32 && i_sequence_1 < this._sequence_1_size; i_sequence_1++)
            {
                IeUL_TrCH_Identity temp_sequence_1 = new IeUL_TrCH_Identity();
                temp_sequence_1.Decode(frame, cursor, context);
                new_sequence_1.Add(temp_sequence_1);
            }

            this._sequence_1 = new ReadOnlyCollection<IeUL_TrCH_Identity>(new_sequence_1);
        }
    }
}

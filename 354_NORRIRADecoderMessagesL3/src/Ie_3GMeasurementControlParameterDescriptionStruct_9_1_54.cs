namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranMeasurementControlParametersStruct_9_1_54> m_repeatedUtranMeasurementControlParameters;

        public System.Nullable<byte> OptionalDefaultMeasurementControlUtran { get; internal set; }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranMeasurementControlParametersStruct_9_1_54> RepeatedUtranMeasurementControlParameters
        {
            get
            {
                if (m_repeatedUtranMeasurementControlParameters == null)
                {
                    m_repeatedUtranMeasurementControlParameters = new System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranMeasurementControlParametersStruct_9_1_54>(new System.Collections.Generic.List<IeRepeatedUtranMeasurementControlParametersStruct_9_1_54>());
                }

                return m_repeatedUtranMeasurementControlParameters;
            }

            internal set
            {
                this.m_repeatedUtranMeasurementControlParameters = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                this.OptionalDefaultMeasurementControlUtran = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            List<IeRepeatedUtranMeasurementControlParametersStruct_9_1_54> collection__local_0 = new List<IeRepeatedUtranMeasurementControlParametersStruct_9_1_54>(16);
            for (int __index0 = 0; __index0 < 16 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++__index0)
            {
                IeRepeatedUtranMeasurementControlParametersStruct_9_1_54 repeatedUtranMeasurementControlParameters = new IeRepeatedUtranMeasurementControlParametersStruct_9_1_54();
                repeatedUtranMeasurementControlParameters.Decode(frame, cursor, context);
                collection__local_0.Add(repeatedUtranMeasurementControlParameters);
            }

            this.RepeatedUtranMeasurementControlParameters = new System.Collections.ObjectModel.ReadOnlyCollection<IeRepeatedUtranMeasurementControlParametersStruct_9_1_54>(collection__local_0);
        }
    }
}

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
    public class Ie_3gCsgDescription
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.PscGroupArrayElement> m_pscGroupArray;

        private System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement> m_utranCsgDedicatedFrequencyArray;

        public System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.PscGroupArrayElement> PscGroupArray
        {
            get
            {
                if (m_pscGroupArray == null)
                {
                    m_pscGroupArray = new System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.PscGroupArrayElement>(new System.Collections.Generic.List<Ie_3gCsgDescription.PscGroupArrayElement>());
                }

                return m_pscGroupArray;
            }

            internal set
            {
                this.m_pscGroupArray = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement> UtranCsgDedicatedFrequencyArray
        {
            get
            {
                if (m_utranCsgDedicatedFrequencyArray == null)
                {
                    m_utranCsgDedicatedFrequencyArray = new System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement>(new System.Collections.Generic.List<Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement>());
                }

                return m_utranCsgDedicatedFrequencyArray;
            }

            internal set
            {
                this.m_utranCsgDedicatedFrequencyArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<Ie_3gCsgDescription.PscGroupArrayElement> collection__local_0 = new List<Ie_3gCsgDescription.PscGroupArrayElement>();
            while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Ie_3gCsgDescription.PscGroupArrayElement PscGroupArray = new Ie_3gCsgDescription.PscGroupArrayElement();
                PscGroupArray.Decode(frame, cursor, context);
                collection__local_0.Add(PscGroupArray);
            }

            this.PscGroupArray = new System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.PscGroupArrayElement>(collection__local_0);
            List<Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement> collection__local_1 = new List<Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement>();
            while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
            {
                Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement UtranCsgDedicatedFrequencyArray = new Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement();
                UtranCsgDedicatedFrequencyArray.Decode(frame, cursor, context);
                collection__local_1.Add(UtranCsgDedicatedFrequencyArray);
            }

            this.UtranCsgDedicatedFrequencyArray = new System.Collections.ObjectModel.ReadOnlyCollection<Ie_3gCsgDescription.UtranCsgDedicatedFrequencyArrayElement>(collection__local_1);
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PscGroupArrayElement
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_uTRAN_FREQUENCY_INDEX_ARRAY;

            public IePscGroup CsgPscSplit { get; internal set; }

            public System.Collections.ObjectModel.ReadOnlyCollection<byte> UTRAN_FREQUENCY_INDEX_ARRAY
            {
                get
                {
                    if (m_uTRAN_FREQUENCY_INDEX_ARRAY == null)
                    {
                        m_uTRAN_FREQUENCY_INDEX_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }

                    return m_uTRAN_FREQUENCY_INDEX_ARRAY;
                }

                internal set
                {
                    this.m_uTRAN_FREQUENCY_INDEX_ARRAY = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePscGroup CsgPscSplit = new IePscGroup();
                CsgPscSplit.Decode(frame, cursor, context);
                this.CsgPscSplit = CsgPscSplit;
                List<byte> collection__local_0 = new List<byte>();
                while (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    collection__local_0.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
                }

                this.UTRAN_FREQUENCY_INDEX_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(collection__local_0);
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class UtranCsgDedicatedFrequencyArrayElement
        {
            public System.Nullable<ushort> OptionalCSG_FDD_UARFCN { get; internal set; }

            public System.Nullable<ushort> OptionalCSG_TDD_UARFCN { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    this.OptionalCSG_FDD_UARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
                }
                else
                {
                    this.OptionalCSG_TDD_UARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
                }
            }
        }
    }
}

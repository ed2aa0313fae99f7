using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeStandaloneParameters
    {
        private byte m_pRIVATE_1;

        public byte PRIVATE_1
        {
            get => m_pRIVATE_1; internal set => m_pRIVATE_1 = value;
        }

        private byte m_dEMOD;

        public byte DEMOD
        {
            get => m_dEMOD; internal set => m_dEMOD = value;
        }

        private byte m_rEF_SV;

        public byte REF_SV
        {
            get => m_rEF_SV; internal set => m_rEF_SV = value;
        }

        private uint m_rEF_COUNT;

        public uint REF_COUNT
        {
            get => m_rEF_COUNT; internal set => m_rEF_COUNT = value;
        }

        private byte m_nUM_SVS;

        public byte NUM_SVS
        {
            get => m_nUM_SVS; internal set => m_nUM_SVS = value;
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_3> m_nUM_SVS_ARRAY;

        public System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_3> NUM_SVS_ARRAY
        {
            get
            {
                if (m_nUM_SVS_ARRAY == null)
                {
                    m_nUM_SVS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_3>((System.Collections.Generic.IList<IeSVS_3>)new System.Collections.Generic.List<IeSVS_3>());
                }
                return m_nUM_SVS_ARRAY;
            }
            internal set => m_nUM_SVS_ARRAY = value;
        }

        private uint m_rESERVED_1;

        public uint RESERVED_1
        {
            get => m_rESERVED_1; internal set => m_rESERVED_1 = value;
        }

        private uint m_rESERVED_2;

        public uint RESERVED_2
        {
            get => m_rESERVED_2; internal set => m_rESERVED_2 = value;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PRIVATE_1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DEMOD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            REF_SV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            REF_COUNT = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NUM_SVS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RESERVED_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RESERVED_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int capacity;
            if ((Int64)NUM_SVS > 256)
            {
                capacity = 256;
            }
            else
            {
                capacity = NUM_SVS;
            }
            System.Collections.Generic.List<IeSVS_3> NUM_SVS_ARRAY = new System.Collections.Generic.List<IeSVS_3>(capacity);
            for (int i = 0; (i < 256 && i < NUM_SVS); i++)
            {
                IeSVS_3 arrayElement = new IeSVS_3();
                arrayElement.Decode(frame, cursor, context);
                NUM_SVS_ARRAY.Add(arrayElement);
            }
            this.NUM_SVS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_3>((System.Collections.Generic.IList<IeSVS_3>)NUM_SVS_ARRAY);
        }
    }
}

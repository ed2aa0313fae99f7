using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePowerCtrlSamplesExtended
    {
        byte m_numSample;
        public byte NumSample
        {
            get { return m_numSample; }
            internal set 
            { 
                m_numSample = value;
            }
        }
        System.Collections.ObjectModel.ReadOnlyCollection<IePowerCtrlSamplesExtended.Sample_ArrayElement> m_sample_Array;
        public System.Collections.ObjectModel.ReadOnlyCollection<IePowerCtrlSamplesExtended.Sample_ArrayElement> Sample_Array
        {
            get
            {
                if (null == m_sample_Array)
                {
                    m_sample_Array = new System.Collections.ObjectModel.ReadOnlyCollection<IePowerCtrlSamplesExtended.Sample_ArrayElement>(new List<IePowerCtrlSamplesExtended.Sample_ArrayElement>());
                }
                return m_sample_Array;
            }
            internal set { m_sample_Array = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumSample = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumSample > 50)
            {
                context.AddRangeFaultWarning("numSample", NumSample, "50", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            var samples = new System.Collections.Generic.List<IePowerCtrlSamplesExtended.Sample_ArrayElement>(NumSample > 50 ? 50 : NumSample);
            for (int i=0; (i < 50) && (i < NumSample) && cursor.BitsLeft > 167; i++)
            {
                var e = new IePowerCtrlSamplesExtended.Sample_ArrayElement();
                e.Decode(frame, cursor, context);
                samples.Add(e);
            }
            Sample_Array = new System.Collections.ObjectModel.ReadOnlyCollection<IePowerCtrlSamplesExtended.Sample_ArrayElement>(samples);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Sample_ArrayElement
        {
            uint m_fieldD;
            ushort m_fieldB;
            ushort m_fieldC;
            ushort m_fieldA;
            public ushort FieldA
            {
                get { return m_fieldA; }
                internal set 
                { 
                    m_fieldA = value;
                }
            }
            public ushort FieldB
            {
                get { return m_fieldB; }
                internal set { m_fieldB = value; }
            }
            public ushort FieldC
            {
                get { return m_fieldC; }
                internal set { m_fieldC = value; }
            }
            public uint FieldD
            {
                get { return m_fieldD; }
                internal set { m_fieldD = value; }
            }
            byte m_slotFmt;
            ushort m_fieldE;
            public ushort FieldE
            {
                get { return m_fieldE; }
                internal set 
                { 
                    m_fieldE = value;
                }
            }
            public byte SlotFmt
            {
                get { return m_slotFmt; }
                internal set 
                { 
                    m_slotFmt = value;
                }
            }
            System.Collections.ObjectModel.ReadOnlyCollection<byte> m_dlTpcHist;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> DlTpcHist
            {
                get
                {
                    if (null == m_dlTpcHist)
                    {
                        m_dlTpcHist = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_dlTpcHist;
                }
                internal set 
                { 
                    m_dlTpcHist = value;
                }
            }
            short m_txGainAccu;
            public short TxGainAccu
            {
                get { return m_txGainAccu; }
                internal set 
                { 
                    m_txGainAccu = value;
                }
            }
            System.Collections.ObjectModel.ReadOnlyCollection<byte> m_ulTpcHist;
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> UlTpcHist
            {
                get
                {
                    if (null == m_ulTpcHist)
                    {
                        m_ulTpcHist = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return m_ulTpcHist;
                }
                internal set 
                { 
                    m_ulTpcHist = value;
                }
            }
            short m_rateAdjIn;
            public short RateAdjIn
            {
                get { return m_rateAdjIn; }
                internal set 
                { 
                    m_rateAdjIn = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FieldA = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                FieldB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                FieldC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                FieldD = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                FieldE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                SlotFmt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                var dlTpcBits = new System.Collections.Generic.List<byte>(16);
                for (int i=0; i < 16; i++)
                {
                    dlTpcBits.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                DlTpcHist = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(dlTpcBits);
                TxGainAccu = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                if ((TxGainAccu > 1023) || (TxGainAccu < -1023))
                {
                    context.AddRangeFaultWarning("txGainAccu", TxGainAccu, "-1023...1023", cursor.BitPosition-16, cursor.BitPosition-1);
                }
                var ulTpcBits = new System.Collections.Generic.List<byte>(16);
                for (int i=0; i < 16; i++)
                {
                    ulTpcBits.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                UlTpcHist = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(ulTpcBits);
                RateAdjIn = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                if ((RateAdjIn > 1023) || (RateAdjIn < -1023))
                {
                    context.AddRangeFaultWarning("rateAdjIn", RateAdjIn, "-1023...1023", cursor.BitPosition-16, cursor.BitPosition-1);
                }
            }
        }
    }
}

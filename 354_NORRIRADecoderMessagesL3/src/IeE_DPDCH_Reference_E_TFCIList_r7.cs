namespace NORRIRA.Decoder.Messages.L3
{
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Text;
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPDCH_Reference_E_TFCIList_r7
    {
        public byte _sequence_1_size
        {
            get;
            internal set;
        }

        public ReadOnlyCollection<IeE_DPDCH_Reference_E_TFCI_r7> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeE_DPDCH_Reference_E_TFCI_r7>(new IeE_DPDCH_Reference_E_TFCI_r7[] { });
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }

        #region methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeE_DPDCH_Reference_E_TFCI_r7> listE_DPDCH_Reference_E_TFCI_r7 = new List<IeE_DPDCH_Reference_E_TFCI_r7>((_sequence_1_size > 8 ? 8 : _sequence_1_size));
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                IeE_DPDCH_Reference_E_TFCI_r7 addSequence_1 = new IeE_DPDCH_Reference_E_TFCI_r7();
                addSequence_1.Decode(frame, cursor, context);
                listE_DPDCH_Reference_E_TFCI_r7.Add(addSequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<IeE_DPDCH_Reference_E_TFCI_r7>(listE_DPDCH_Reference_E_TFCI_r7);
        }
        #endregion
        ReadOnlyCollection<IeE_DPDCH_Reference_E_TFCI_r7> m__sequence_1;
    }
}

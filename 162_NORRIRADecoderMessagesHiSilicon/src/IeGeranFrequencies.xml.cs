using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGeranFrequencies 
    {
        #region Variables

        ReadOnlyCollection<IeGeranCarrierFrequency> m_frequencyList;
        ReadOnlyCollection<SelectionReselectionPriority> m_priorityList;
        uint m_numberOfArfcns;
        
        #endregion
        #region Properties

        public uint NumberOfArfcns
        {
            get
            {
                return this.m_numberOfArfcns;
            }

            internal set
            {
                this.m_numberOfArfcns = value;
            }
        }

        public ReadOnlyCollection<IeGeranCarrierFrequency> FrequencyList
        {
            get
            {
                if (m_frequencyList == null)
                {
                    m_frequencyList = new List<IeGeranCarrierFrequency>().AsReadOnly();
                }
                return m_frequencyList;
            }

            internal set
            {
                m_frequencyList = value;
            }
        }
        
        public ReadOnlyCollection<SelectionReselectionPriority> PriorityList
        {
            get
            {
                if (m_priorityList == null)
                {
                    m_priorityList = new List<SelectionReselectionPriority>().AsReadOnly();
                }
                return m_priorityList;
            }

            internal set
            {
                m_priorityList = value;
            }
        }
        
        #endregion

        #region Helpers

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfArfcns = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            if (NumberOfArfcns > 32)
            {
                context.AddRangeFaultWarning("Warning", NumberOfArfcns, "Value Above Limit", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(32 * 32);
            try
            {
                List<IeGeranCarrierFrequency> frequencyList = new List<IeGeranCarrierFrequency>((NumberOfArfcns > 32 ? 32 : (int)NumberOfArfcns));
                for (int i = 0; i < 32 && i < NumberOfArfcns; i++)
                {
                    IeGeranCarrierFrequency item = new IeGeranCarrierFrequency();
                    item.Decode(frame, cursor, context);
                    frequencyList.Add(item);
                }
                FrequencyList = frequencyList.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }
            cursor.PushBitLimit(32 * 16);
            try
            {
                List<SelectionReselectionPriority> priorityList = new List<SelectionReselectionPriority>((NumberOfArfcns > 32 ? 32 : (int)NumberOfArfcns));
                for (int i = 0; i < 32 && i < NumberOfArfcns; i++)
                {
                    int value = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                    priorityList.Add((SelectionReselectionPriority)(value));
                }
                PriorityList = priorityList.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAllTaskInListSearch_ver2
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeListSearchExtendedTask> m_taskArray;
        private System.Collections.ObjectModel.ReadOnlyCollection<IeFinishedTaskEx> m_finishedTaskArray;
        private byte m_numTaskSpec;

        public byte NumTaskSpec
        {
            get
            {
                return m_numTaskSpec;
            }
            internal set
            {
                m_numTaskSpec = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeListSearchExtendedTask> TaskArray
        {
            get
            {
                if (m_taskArray == null) m_taskArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeListSearchExtendedTask>(new List<IeListSearchExtendedTask>());
                return m_taskArray;
            }
            internal set
            {
                m_taskArray = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeFinishedTaskEx> FinishedTaskArray
        {
            get
            {
                if (m_finishedTaskArray == null) m_finishedTaskArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeFinishedTaskEx>(new List<IeFinishedTaskEx>());
                return m_finishedTaskArray;
            }
            internal set
            {
                m_finishedTaskArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 logCode)
        {
            NumTaskSpec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumTaskSpec > 41)
            {
                context.AddRangeFaultWarning("NumTaskSpec", NumTaskSpec, "0...... -1", cursor.BitPosition-8, cursor.BitPosition-1);
            }

            List<IeListSearchExtendedTask> taskArray = new List<IeListSearchExtendedTask>();
            for (int i = 0; i < 41 && i < NumTaskSpec && cursor.BitsLeft > 111; i++)
            {
                IeListSearchExtendedTask item = new IeListSearchExtendedTask();
                item.Decode(frame, cursor, context, logCode);
                taskArray.Add(item);
            }

            TaskArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeListSearchExtendedTask>(taskArray);

            List<IeFinishedTaskEx> finishedTaskArray = new List<IeFinishedTaskEx>();
            for (int i = 0; i < 41 && i < NumTaskSpec && cursor.BitsLeft > 287; i++)
            {
                IeFinishedTaskEx item = new IeFinishedTaskEx();
                item.Decode(frame, cursor, context, logCode, TaskArray[i]);
                finishedTaskArray.Add(item);
            }

            FinishedTaskArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeFinishedTaskEx>(finishedTaskArray);
        }
    }
}

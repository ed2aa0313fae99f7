namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTasks
    {
        private ReadOnlyCollection<IeSpecifiedInputTask> m_sRCHLOG_INPUT_TASK_INFO;
        private ReadOnlyCollection<IeSpecifiedResultTask> m_sRCHLOG_TASK_INFO;

        public ReadOnlyCollection<IeSpecifiedInputTask> SRCHLOG_INPUT_TASK_INFO
        {
            get { return this.m_sRCHLOG_INPUT_TASK_INFO ?? (this.m_sRCHLOG_INPUT_TASK_INFO = new ReadOnlyCollection<IeSpecifiedInputTask>(new List<IeSpecifiedInputTask>())); }
            internal set { this.m_sRCHLOG_INPUT_TASK_INFO = value; }
        }

        public ReadOnlyCollection<IeSpecifiedResultTask> SRCHLOG_TASK_INFO
        {
            get { return this.m_sRCHLOG_TASK_INFO ?? (this.m_sRCHLOG_TASK_INFO = new ReadOnlyCollection<IeSpecifiedResultTask>(new List<IeSpecifiedResultTask>())); }
            internal set { this.m_sRCHLOG_TASK_INFO = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte Version, Byte NUM_TASK_SPEC)
        {
            List<IeSpecifiedInputTask> SRCHLOG_INPUT_TASKTemp = new List<IeSpecifiedInputTask>();
            for (int t = 0; t < 256; t++)
            {
                if (t >= NUM_TASK_SPEC) break;
                IeSpecifiedInputTask specInpTask = new IeSpecifiedInputTask();
                specInpTask.Decode(frame, cursor, context, Version);
                SRCHLOG_INPUT_TASKTemp.Add(specInpTask);
            }
            this.SRCHLOG_INPUT_TASK_INFO = new ReadOnlyCollection<IeSpecifiedInputTask>(SRCHLOG_INPUT_TASKTemp);

            List<IeSpecifiedResultTask> SRCHLOG_TASK_INFOTemp = new List<IeSpecifiedResultTask>();
            for (int i = 0; i < 256; i++)
            {
                if (i >= NUM_TASK_SPEC) break;
                IeSpecifiedResultTask specRsltTask = new IeSpecifiedResultTask();
                // result record info.

                UInt16 NC = SRCHLOG_INPUT_TASK_INFO[i].NC;
                Byte NN = SRCHLOG_INPUT_TASK_INFO[i].NN;
                Byte ANTENNA_RXD_INFO = 0;
                if (SRCHLOG_INPUT_TASK_INFO[i].OptionalLeq2 != null)
                {
                    ANTENNA_RXD_INFO = (Byte)(SRCHLOG_INPUT_TASK_INFO[i].OptionalLeq2.ANTENNA_RXD_INFO);
                }
                else if (SRCHLOG_INPUT_TASK_INFO[i].OptionalANTENNA_RXD_INFO != null)
                {
                    ANTENNA_RXD_INFO = (Byte)(SRCHLOG_INPUT_TASK_INFO[i].OptionalANTENNA_RXD_INFO);
                }

                specRsltTask.Decode(frame, cursor, context, Version, NC, NN, ANTENNA_RXD_INFO);
                SRCHLOG_TASK_INFOTemp.Add(specRsltTask);
            }
            this.SRCHLOG_TASK_INFO = new ReadOnlyCollection<IeSpecifiedResultTask>(SRCHLOG_TASK_INFOTemp);
        }
    }
}

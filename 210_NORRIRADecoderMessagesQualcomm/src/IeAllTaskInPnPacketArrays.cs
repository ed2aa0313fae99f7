using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Container IE_ALL_TASK_IN_PN_PACKET_ARRAYS for message WcdmaMultipleLiveSetInfo_v03
    ///
    /// Channel state info for multiple active PN per carrier
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAllTaskInPnPacketArrays
    {
        private ReadOnlyCollection<IePnPacketTaskInfo> m_iTaskArray;

        private ReadOnlyCollection<IePnPacketTask> m_taskArray;

        /// <summary>
        /// Gets the value of field I_TASK_ARRAY. Max. value is 256.
        /// </summary>
        public ReadOnlyCollection<IePnPacketTaskInfo> ITaskArray
        {
            get
            {
                if (m_iTaskArray == null)
                {
                    this.m_iTaskArray = new ReadOnlyCollection<IePnPacketTaskInfo>(new List<IePnPacketTaskInfo>());
                }
                return(this.m_iTaskArray);
            }

            internal set
            {
                this.m_iTaskArray = value;
            }
        }

        /// <summary>
        /// Gets the value of field TASK_ARRAY. Max. value is 256.
        /// </summary>
        public ReadOnlyCollection<IePnPacketTask> TaskArray
        {
            get
            {
                if (m_taskArray == null)
                {
                    this.m_taskArray = new ReadOnlyCollection<IePnPacketTask>(new List<IePnPacketTask>());
                }
                return(this.m_taskArray);
            }

            internal set
            {
                this.m_taskArray = value;
            }
        }

        /// <summary>
        /// This method decodes the IeAllTaskInPnPacketArrays container with additional parameters.
        ///
        /// Channel state info for multiple active PN per carrier
        /// </summary>
        /// <param name="frame">DataFrame containing message data</param>
        /// <param name="cursor">variable to keep track of the parsing</param>
        /// <param name="context">This parameter is used by the framework to pass around the objects that are required during the decoding</param>
        /// <param name="logCode">optional parameter</param>
        /// <param name="numItems">gets the upper limit of the loop.must pass a valid integer to iterate through the loop</param>
        [CLSCompliant(false)]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 logCode, Byte numItems)
        {
            List<IePnPacketTaskInfo> l;
            l = new List<IePnPacketTaskInfo>();
            for (System.Int32 i = 0; i < 256 && i < numItems; i++)
            {
                IePnPacketTaskInfo m;
                m = new IePnPacketTaskInfo();
                m.Decode(frame, cursor, context, logCode);
                l.Add(m);
            }
            this.ITaskArray = new ReadOnlyCollection<IePnPacketTaskInfo>(l);

            List<IePnPacketTask> n;
            n = new List<IePnPacketTask>();
            for (System.Int32 x = 0; x < 256 && x < numItems; x++)
            {
                IePnPacketTask t;
                t = new IePnPacketTask();
                Byte by = this.ITaskArray[x].NcInt;
                Byte o = this.ITaskArray[x].NoncInt;
                Byte id = this.ITaskArray[x].PD_MODE;
                Byte a = this.ITaskArray[x].ANTENNA_RXD_INFO;
                t.Decode(frame, cursor, context, logCode, by, o, id, a);
                n.Add(t);
            }
            this.TaskArray = new ReadOnlyCollection<IePnPacketTask>(n);
        }

        public IeAllTaskInPnPacketArrays()
        {
        }
    }
}

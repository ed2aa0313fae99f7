using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.Tvp.Drivers.Framework;
using NORRIRA.Framework.DebugMux;
using NORRIRA.ServiceModel.DebugMux;



namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.TagAndValue
{
    /// <summary> 
    /// Represents the frame structure 'TAG_AND_VALUE'.
    /// </summary> 
    [Serializable]
    public class TagAndValueGenericFrame : DataFrame
    {
        private PhyTestPointId m_testPointId;
        private byte m_entries;
        private byte m_testPointLoggingFormat;
        private byte m_groupId;
        private DateTime m_frameTime;


        /// <summary>
        /// TagAndValueFilter picks the evaluator by this id. The setter is internal, so only this
        /// assembly assigns it.
        /// </summary>
        public PhyTestPointId TestPointId
        {
            get
            {
                return m_testPointId;
            }
            internal set
            {
                m_testPointId = value;
            }
        }

        /// <summary>
        /// Held as a byte, so the value ranges from 0 to 255.
        /// </summary>
        public byte Entries
        {
            get
            {
                return m_entries;
            }
            set
            {
                m_entries = value;
            }
        }

        public byte TestPointLoggingFormat
        {
            get
            {
                return m_testPointLoggingFormat;
            }
            set
            {
                m_testPointLoggingFormat = value;
            }
        }

        public byte GroupId
        {
            get
            {
                return m_groupId;
            }
            set
            {
                m_groupId = value;
            }
        }



        /// <summary>
        /// Time when the frame was created.
        /// </summary>
        public DateTime FrameTime
        {
            get
            {
                return m_frameTime;
            }
            private set
            {
                m_frameTime = value;
            }
        }


    }
}

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;



namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.TagAndValue
{
    /// <summary> 
    /// Represents the frame structure 'TAG_AND_VALUE'.
    /// </summary> 
    [Serializable]
    public class TagAndValueGenericFrame : DataFrame
    {
        // Written from its callers (the tag-and-value frame storage): an empty frame, whose test point the filter is asked about,
        // and the frame of one test point's entries in a UDP frame (its three header bytes and its data). Guess: the status and
        // sequencer loop count of the connection id are not kept.
        public TagAndValueGenericFrame()
            : base(0)
        {
        }

        public TagAndValueGenericFrame(byte[] udpFrame, int offset, int length, short testPointId, byte status, byte sequencerLoopCount)
            : base(new Core.Data(udpFrame, offset, length))
        {
            m_testPointId = Enum.IsDefined(typeof(PhyTestPointId), (int)testPointId) ? (PhyTestPointId)testPointId : PhyTestPointId.Unknown;
            m_entries = 1;
            m_frameTime = DateTime.UtcNow;
        }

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

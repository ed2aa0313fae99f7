#region using


using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    [System.Serializable]
    public class TvpCommandGetTestCodeVersionReq : TvpCommandReq
    {
        // Written from its caller (the test code version action asks list by list).
        public TvpCommandGetTestCodeVersionReq(byte listIndex)
            : base(TvpCommandReqId.GetTestCodeVersion, 1)
        {
            this.m_listIndex = new ByteField(this);
            this.m_listIndex.Value = listIndex;
        }

        private ByteField m_listIndex;

        public TvpCommandGetTestCodeVersionReq(byte[] frame, int size)
            : base(frame, size)
        {
            this.m_listIndex = new ByteField(this);
        } // End of public TvpCommandGetTestCodeVersionReq(byte[] frame, int size)

        public byte ListIndex
        {
            get
            {
                return this.m_listIndex.Value;
            } // End of get
            set
            {
                this.m_listIndex.Value = value;
            } // End of set
        } // End of public TvpCommandGetTestCodeVersionReq ListIndex
    }// End of public class TvpCommandGetTestCodeVersionReq
} // End of namespace

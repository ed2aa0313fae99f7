using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    // (IeUlMapCqichData ::= GroupType {FeedbackType (0) ,AllocIndex (1) ,CqichType (2) ,SttdInd (3) }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapCqichData
    {
        #region Members
        // (FeedbackType  ::= 2-octet-integer )
        private ushort _feedbackType;

        // (AllocIndex  ::= 2-octet-integer )
        private ushort _allocIndex;

        // (CqichType  ::= 2-octet-integer )
        private ushort _cqichType;

        // (SttdInd  ::= 1-octet-integer )
        private byte _sttdInd;

        // (FeedbackType  ::= 2-octet-integer )
        public ushort FeedbackType
        {
            get
            {
                return _feedbackType;
            }

          internal  set
            {
                _feedbackType = value;
            }
        }

        // (AllocIndex  ::= 2-octet-integer )
        public ushort AllocIndex
        {
            get
            {
                return _allocIndex;
            }

          internal  set
            {
                _allocIndex = value;
            }
        }

        // (CqichType  ::= 2-octet-integer )
        public ushort CqichType
        {
            get
            {
                return _cqichType;
            }

          internal  set
            {
                _cqichType = value;
            }
        }

        // (SttdInd  ::= 1-octet-integer )
        public byte SttdInd
        {
            get
            {
                return _sttdInd;
            }

          internal  set
            {
                _sttdInd = value;
            }
        }
        #endregion

        #region decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FeedbackType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AllocIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CqichType = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SttdInd = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}

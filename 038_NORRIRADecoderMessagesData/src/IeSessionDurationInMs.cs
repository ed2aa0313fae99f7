using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeSessionDurationInMs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSessionDurationInMs
    {
        private uint _sessionDuration;

        public uint SessionDuration
        {
            get { return _sessionDuration; }
            internal set { _sessionDuration = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            SessionDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSessionAppBytesSent
	{
        private uint _sessionAppBytesSent;

        public uint SessionAppBytesSent
        {
            get { return this._sessionAppBytesSent; }
            internal set { this._sessionAppBytesSent = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.SessionAppBytesSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}

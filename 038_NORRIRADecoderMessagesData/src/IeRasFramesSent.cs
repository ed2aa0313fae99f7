using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeRasFramesSent
	{
        private uint _rasFramesSent;

        public uint RasFramesSent
        {
            get { return this._rasFramesSent; }
            internal set { this._rasFramesSent = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.RasFramesSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}

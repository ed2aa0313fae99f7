using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSessionCurrentTransferredBits
	{
        private uint _sessionCurrentTransferredBits;

        public uint SessionCurrentTransferredBits
        {
            get { return this._sessionCurrentTransferredBits; }
            internal set { this._sessionCurrentTransferredBits = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.SessionCurrentTransferredBits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}

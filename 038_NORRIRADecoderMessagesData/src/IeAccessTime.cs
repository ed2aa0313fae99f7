using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeAccessTime
	{
        private uint _accessTime;

        public uint accessTime
        {
            get { return this._accessTime; }
            internal set { this._accessTime = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.accessTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}

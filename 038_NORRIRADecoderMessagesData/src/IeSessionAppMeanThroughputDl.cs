using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSessionAppMeanThroughputDl
	{
        private uint _sessionAppMeanThroughputDl;

        public uint SessionAppMeanThroughputDl
        {
            get { return this._sessionAppMeanThroughputDl; }
            internal set { this._sessionAppMeanThroughputDl = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.SessionAppMeanThroughputDl = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}

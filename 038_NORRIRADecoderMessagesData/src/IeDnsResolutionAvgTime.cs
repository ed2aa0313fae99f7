using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeDnsResolutionAvgTime
	{
        private uint _dnsResolutionAvgTime;

        public uint dnsResolutionAvgTime
        {
            get { return this._dnsResolutionAvgTime; }
            internal set { this._dnsResolutionAvgTime = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            this.dnsResolutionAvgTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

	}
}

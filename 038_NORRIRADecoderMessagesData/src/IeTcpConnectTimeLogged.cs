using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]

	public class IeTcpConnectTimeLogged
	{

		private byte ____TcpConnectTimeLogged;

        public byte TcpConnectTimeLogged
        {
            get
            {
                return ____TcpConnectTimeLogged;
            }
            internal set
            {
                ____TcpConnectTimeLogged = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TcpConnectTimeLogged = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
		}
        
	}
}

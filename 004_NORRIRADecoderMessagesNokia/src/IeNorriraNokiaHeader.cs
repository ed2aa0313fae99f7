using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeNorriraNokiaHeader
	{
		byte norriraHeaderType;
		private IeNokiaNorriraHeaderType0 norriraHeader0;
		public byte NorriraHeaderType
		{
		  get
		  {
			return norriraHeaderType;
		  }

		  internal set
		  {
		   norriraHeaderType = value;
		  }
		}
		public IeNokiaNorriraHeaderType0 NorriraHeader0
		{
		  get
		  {
		   return norriraHeader0;
		  }

		  internal set
		  {
		   norriraHeader0 = value;
		  }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		 NorriraHeaderType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		 IeNokiaNorriraHeaderType0 ieNokiaNorriraHeaderType = new IeNokiaNorriraHeaderType0();
		 ieNokiaNorriraHeaderType.Decode(frame, cursor, context);
		 NorriraHeader0 = ieNokiaNorriraHeaderType;
		}
	}
}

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
	public class IeNokiaNorriraHeaderType0
	{
		byte hardwareModel;
		private byte nasDuplicate;
		public byte hwModel
		{
		  get
		  {
			return hardwareModel;
		  }

		  internal set
		  {
		   hardwareModel = value;
		  }
		}
		public byte isNasDuplicate
		{
		  get
		  {
			return nasDuplicate;
		  }

		  internal set
		  {
		   nasDuplicate = value;
		  }
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		 hwModel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			 isNasDuplicate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}


   public IeNokiaNorriraHeaderType0()
   {
   }

	}
}

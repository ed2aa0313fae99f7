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
	public class IeNokiaSubShannel_DL
	{
			byte subChannel;
		byte errorIndicator;
		public byte subChannelNumber
		{
		 get
		 {
			return subChannel;
		 }

		 internal set
		 {
			subChannel = value;
		 }
		}
		public byte errorFlag
		{
		 get
		 {
			return errorIndicator;
		 }

		 internal set
		 {
		 errorIndicator = value;
		  }
		}
		
		
		 public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		 {
		   cursor.Move(4);
		  subChannelNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			 errorFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		 }

	   public IeNokiaSubShannel_DL()
	   {
	   }
	}
}

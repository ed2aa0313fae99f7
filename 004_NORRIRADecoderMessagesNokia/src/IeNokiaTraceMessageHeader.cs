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
	public class IeNokiaTraceMessageHeader
	{
	 
	 
	 /// <summary>
	 /// The NORRIRA header
	 /// </summary>
	 IeNorriraNokiaHeader norriraNokiaHeader;
	 
	 
	 /// <summary>
	 /// The trace identifier
	 /// </summary>
	 UInt32 traceId;
	 
	 /// <summary>
	 /// The NORRIRA header
	 /// </summary>
	 public IeNorriraNokiaHeader norriraHeader
	 {
	   get
	   {
		return norriraNokiaHeader;
	   }

	   internal set
	   {
		 norriraNokiaHeader = value;
	   }
	 }
	 
	 
	 /// <summary>
	 /// The trace identifier
	 /// </summary>
	 public UInt32 TraceId
	 {
	   get
	   {
		return traceId;
	   }

	   internal set
	   {
		traceId = value;
	   }
	 }
	 
	 public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	 {
	   IeNorriraNokiaHeader ieNorriraNokiaHeader = new IeNorriraNokiaHeader();
	  ieNorriraNokiaHeader.Decode(frame, cursor, context);
	  norriraHeader = ieNorriraNokiaHeader;
	  TraceId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
	 }
	}
}

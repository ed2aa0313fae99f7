namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Text;

	using NORRIRA.DataModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePDSCH_CodeMap 
	{
	
		public SF_PDSCH spreadingFactor
		{
			get;
			internal set;
		} 

		public IeMultiCodeInfo multiCodeInfo
		{
			get;
			internal set;
		} 

		public IeCodeNumberDSCH codeNumberStart
		{
			get;
			internal set;
		} 

		public IeCodeNumberDSCH codeNumberStop
		{
			get;
			internal set;
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
		int tempVal0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        spreadingFactor  = (SF_PDSCH) tempVal0;

		IeMultiCodeInfo multiCodeInfoTemp = new IeMultiCodeInfo();
		multiCodeInfoTemp.Decode(frame, cursor, context);
		multiCodeInfo = multiCodeInfoTemp;	

		IeCodeNumberDSCH codeNumberStartTemp = new IeCodeNumberDSCH();
		codeNumberStartTemp.Decode(frame, cursor, context);
		codeNumberStart = codeNumberStartTemp;	

		IeCodeNumberDSCH codeNumberStopTemp = new IeCodeNumberDSCH();
		codeNumberStopTemp.Decode(frame, cursor, context);
		codeNumberStop = codeNumberStopTemp;	
		}
	}
}

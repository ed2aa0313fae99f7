namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	
	/// <summary>
	/// Class to hold parsed Information Element QuestionName
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQuestionName
	{
		private IeDNSName m_Name;
		
		private System.UInt16 m_QType;
		
		private System.UInt16 m_QClass;
		
		public IeDNSName Name
		{
			get
			{
				return this.m_Name;
			}
			internal set
			{
				this.m_Name = value;
			}
		}
		
		public System.UInt16 QType
		{
			get
			{
				return this.m_QType;
			}
			internal set
			{
				this.m_QType = value;
			}
		}
		
		public System.UInt16 QClass
		{
			get
			{
				return this.m_QClass;
			}
			internal set
			{
				this.m_QClass = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition dnsHeaderBitPos)
		{
			NORRIRA.Decoder.Messages.Data.IeDNSName opt0 = new NORRIRA.Decoder.Messages.Data.IeDNSName();
			opt0.Decode(frame, cursor, context, dnsHeaderBitPos);
			this.Name = opt0;
			this.QType = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.QClass = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Caltavel
{
	/// <summary>
	/// Class implementing "IeTaskConfigurationBlockEvdoPnScan" information element of "Task Configuration Block" message.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTaskConfigurationBlockEvdoPnScan
	{
		#region Members

		uint m_Options;
		ushort m_ScanRate;
		ushort m_Reserved1;
		ushort m_Reserved2;
		uint m_Channel;
		uint m_Reserved3;
		ushort m_Reserved4;
		short m_ReportThreshold;
		byte m_TopN;
		sbyte m_Reserved5;
		ushort m_Reserved6;
		ushort m_Reserved7;
		ushort m_CorrLen;
		uint m_Reserved8;
		IeAsciiString_8bit m_Reserved;

		#endregion

		#region Properties

		public uint Options
		{
			get { return m_Options; }
			internal set { m_Options = value; }
		}

		public ushort ScanRate
		{
			get { return m_ScanRate; }
			internal set { m_ScanRate = value; }
		}

		public ushort Reserved1
		{
			get { return m_Reserved1; }
			internal set { m_Reserved1 = value; }
		}

		public ushort Reserved2
		{
			get { return m_Reserved2; }
			internal set { m_Reserved2 = value; }
		}

		public uint Channel
		{
			get { return m_Channel; }
			internal set { m_Channel = value; }
		}

		public uint Reserved3
		{
			get { return m_Reserved3; }
			internal set { m_Reserved3 = value; }
		}

		public ushort Reserved4
		{
			get { return m_Reserved4; }
			internal set { m_Reserved4 = value; }
		}

		public short ReportThreshold
		{
			get { return m_ReportThreshold; }
			internal set { m_ReportThreshold = value; }
		}

		public byte TopN
		{
			get { return m_TopN; }
			internal set { m_TopN = value; }
		}

		public sbyte Reserved5
		{
			get { return m_Reserved5; }
			internal set { m_Reserved5 = value; }
		}

		public ushort Reserved6
		{
			get { return m_Reserved6; }
			internal set { m_Reserved6 = value; }
		}

		public ushort Reserved7
		{
			get { return m_Reserved7; }
			internal set { m_Reserved7 = value; }
		}

		public ushort CorrLen
		{
			get { return m_CorrLen; }
			internal set { m_CorrLen = value; }
		}

		public uint Reserved8
		{
			get { return m_Reserved8; }
			internal set { m_Reserved8 = value; }
		}

		public IeAsciiString_8bit Reserved
		{
			get { return m_Reserved; }
			internal set { m_Reserved = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Method for decoding the "IeTaskConfigurationBlockEvdoPnScan" information element.
		/// </summary>
		/// <param name="frame">Parameter for storing message packet</param>
		/// <param name="cursor">Parameter stores and manipulates position of current data frame</param>
		/// <param name="context">Parameter for adding fault warning to decoding message</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Decode 'Options' information element
			Options = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			//Decode 'ScanRate' information element 
			ScanRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'Reserved1' information element 
			Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'Reserved2' information element 
			Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'Channel' information element 
			Channel = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			//Decode 'Reserved3' information element 
			Reserved3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			//Decode 'Reserved4' information element 
			Reserved4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'ReportThreshold' information element 
			ReportThreshold = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

			//Checking range for 'ReportThreshold' information element  
			if (ReportThreshold < -24 || ReportThreshold > 0)
				context.AddRangeFaultWarning("ReportThreshold", ReportThreshold, "<-24.0,0>", cursor.BitPosition - 16, cursor.BitPosition - 1);

			//Decode 'TopN' information element 
			TopN = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			//Checking range for 'TopN' information element  
			if (TopN > 32)
				context.AddRangeFaultWarning("TopN", TopN, "<0,32>", cursor.BitPosition - 8, cursor.BitPosition - 1);

			//Decode 'Reserved5' information element 
			Reserved5 = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);

			//Decode 'Reserved6' information element 
			Reserved6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'Reserved7' information element 
			Reserved7 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'CorrLen' information element 
			CorrLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Checking range for 'CorrLen' information element  
			if (CorrLen < 1 || CorrLen > 16)
				context.AddRangeFaultWarning("CorrLen", CorrLen, "<1,16>", cursor.BitPosition - 16, cursor.BitPosition - 1);

			//Decode 'Reserved8' information element 
			Reserved8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			//Decode 'Reserved' information element 
			var __Reserved = new IeAsciiString_8bit();
			__Reserved.Decode(frame, cursor, context, 12);
			Reserved = __Reserved;
		}

		#endregion
	}
}

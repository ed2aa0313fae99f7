using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Caltavel
{
	/// <summary>
	/// Class implementing "IeTaskConfigurationBlockGsmBsicRssi" information element of "Task Configuration Block" message.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTaskConfigurationBlockGsmBsicRssi
	{
		#region Members

		uint m_Options;
		ushort m_ScanRate;
		ushort m_Reserved1;
		double m_BsicThreshold;
		uint m_StartChannel;
		uint m_ChannelCount;
		ushort m_ChannelIncrement;
		short m_ReportThreshold;
		byte m_TopN;
		sbyte m_TopNThreshold;
		ushort m_Reserved2;
		ushort m_Reserved3;
		ushort m_Reserved4;
		uint m_Samples;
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

		public double BsicThreshold
		{
			get { return m_BsicThreshold; }
			internal set { m_BsicThreshold = value; }
		}

		public uint StartChannel
		{
			get { return m_StartChannel; }
			internal set { m_StartChannel = value; }
		}

		public uint ChannelCount
		{
			get { return m_ChannelCount; }
			internal set { m_ChannelCount = value; }
		}

		public ushort ChannelIncrement
		{
			get { return m_ChannelIncrement; }
			internal set { m_ChannelIncrement = value; }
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

		public sbyte TopNThreshold
		{
			get { return m_TopNThreshold; }
			internal set { m_TopNThreshold = value; }
		}

		public ushort Reserved2
		{
			get { return m_Reserved2; }
			internal set { m_Reserved2 = value; }
		}

		public ushort Reserved3
		{
			get { return m_Reserved3; }
			internal set { m_Reserved3 = value; }
		}

		public ushort Reserved4
		{
			get { return m_Reserved4; }
			internal set { m_Reserved4 = value; }
		}

		public uint Samples
		{
			get { return m_Samples; }
			internal set { m_Samples = value; }
		}

		public IeAsciiString_8bit Reserved
		{
			get { return m_Reserved; }
			internal set { m_Reserved = value; }
		}

		#endregion

		#region Methods

		static Func<short, double> m_Ie_IeTaskConfigurationBlockGsmBsicRssi_BsicThreshold_data_Scalar = x => x / 10.0;

		/// <summary>
		/// Method for decoding the "IeTaskConfigurationBlockGsmBsicRssi" information element.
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

			//Decode 'BsicThreshold' information element 
			var Ie_IeTaskConfigurationBlockGsmBsicRssi_BsicThreshold_data_raw = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

			//Checking range for 'BsicThreshold' information element  
			if (Ie_IeTaskConfigurationBlockGsmBsicRssi_BsicThreshold_data_raw < -1200 || Ie_IeTaskConfigurationBlockGsmBsicRssi_BsicThreshold_data_raw > -200)
				context.AddRangeFaultWarning("BsicThreshold", Ie_IeTaskConfigurationBlockGsmBsicRssi_BsicThreshold_data_raw, "<-1200,-200>", cursor.BitPosition - 16, cursor.BitPosition - 1);
			BsicThreshold = m_Ie_IeTaskConfigurationBlockGsmBsicRssi_BsicThreshold_data_Scalar(Ie_IeTaskConfigurationBlockGsmBsicRssi_BsicThreshold_data_raw);

			//Decode 'StartChannel' information element 
			StartChannel = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			//Decode 'ChannelCount' information element 
			ChannelCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			//Decode 'ChannelIncrement' information element 
			ChannelIncrement = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'ReportThreshold' information element 
			ReportThreshold = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

			//Checking range for 'ReportThreshold' information element  
			if (ReportThreshold < -150 || ReportThreshold > 0)
				context.AddRangeFaultWarning("ReportThreshold", ReportThreshold, "<-150,0>", cursor.BitPosition - 16, cursor.BitPosition - 1);

			//Decode 'TopN' information element 
			TopN = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			//Decode 'TopNThreshold' information element 
			TopNThreshold = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);

			//Checking range for 'TopNThreshold' information element  
			if (TopNThreshold < 0)
				context.AddRangeFaultWarning("TopNThreshold", TopNThreshold, "<0,inf>", cursor.BitPosition - 8, cursor.BitPosition - 1);

			//Decode 'Reserved2' information element 
			Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'Reserved3' information element 
			Reserved3 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'Reserved4' information element 
			Reserved4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			//Decode 'Samples' information element 
			Samples = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			//Decode 'Reserved' information element 
			var __Reserved = new IeAsciiString_8bit();
			__Reserved.Decode(frame, cursor, context, 12);
			Reserved = __Reserved;
		}

		#endregion
	}
}

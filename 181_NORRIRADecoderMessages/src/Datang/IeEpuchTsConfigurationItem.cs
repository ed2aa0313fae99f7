namespace NORRIRA.Decoder.Messages.Datang
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// EPUCH info
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEpuchTsConfigurationItem
	{
		/// <summary>
		/// Timeslot number
		/// </summary>
		private byte m_TimeslotNumber;

		/// <summary>
		/// Timeslot number
		/// </summary>
		public byte TimeslotNumber
		{
			get
			{
				return this.m_TimeslotNumber;
			}
			internal set
			{
				this.m_TimeslotNumber = value;
			}
		}

		/// <summary>
		/// Midamble allocate mode
		/// </summary>
		private MidambleAllocationMode m_MidambleAllocationMode;

		/// <summary>
		/// Midamble allocate mode
		/// </summary>
		public MidambleAllocationMode MidambleAllocationMode
		{
			get
			{
				return this.m_MidambleAllocationMode;
			}
			internal set
			{
				this.m_MidambleAllocationMode = value;
			}
		}

		/// <summary>
		/// The configuration number of the midamble real transmitted (1/2/4/8)
		/// </summary>
		private byte m_MidambleConfiguration;

		/// <summary>
		/// The configuration number of the midamble real transmitted (1/2/4/8)
		/// </summary>
		public byte MidambleConfiguration
		{
			get
			{
				return this.m_MidambleConfiguration;
			}
			internal set
			{
				this.m_MidambleConfiguration = value;
			}
		}

		/// <summary>
		/// The midamble shift of the midamble allocation for UE specific mode
		/// </summary>
		private byte? m_OptionalMidambleShift;

		/// <summary>
		/// The midamble shift of the midamble allocation for UE specific mode
		/// </summary>
		public byte? OptionalMidambleShift
		{
			get
			{
				return this.m_OptionalMidambleShift;
			}
			internal set
			{
				this.m_OptionalMidambleShift = value;
			}
		}

		/// <summary>
		/// Decode Object
		/// </summary>
		/// <param name="frame">frame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.TimeslotNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.TimeslotNumber < 1 || this.TimeslotNumber > 5)
			{
				context.AddRangeFaultWarning("epuchMidbSfiBmAlloc", this.TimeslotNumber, "epuchMidbSfi", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.MidambleAllocationMode = (MidambleAllocationMode)num;
			this.MidambleConfiguration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.MidambleConfiguration < 2 || this.MidambleConfiguration > 16)
			{
				context.AddRangeFaultWarning("reservedCode", this.MidambleConfiguration, "midableSetting", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			if (this.MidambleAllocationMode == MidambleAllocationMode.UeSpecificMidamble)
			{
				this.OptionalMidambleShift = new byte?(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				byte? byteTest = this.OptionalMidambleShift;
				bool flag;
				if (byteTest.GetValueOrDefault() <= 15)
				{
					flag = false;
				}
				else
				{
					flag = byteTest.HasValue;
				}
				if (flag)
				{
					context.AddRangeFaultWarning("midamableType", this.OptionalMidambleShift, "midamableSetting", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}
			else
			{
				cursor.Move(8);
			}
		}

		/// <summary>
		/// IeEpuchTsConfigurationItem
		/// </summary>
		public IeEpuchTsConfigurationItem()
		{
		}
	}
}

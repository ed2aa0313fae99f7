using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDcdData
	{
		private ReadOnlyCollection<IeDcdDlBurstProfile> m_dlBurstProfileList;

		private ReadOnlyCollection<IeDcdDlBurstProfileMtFec> m_dlBurstProfileMtFecList;

		private ulong m_timestamp;

		private ushort m_status;

		private ushort m_channel;

		private ushort m_preambleIndex;

		private ushort m_configChangeCount;

		private IeDcdChanData m_dcdChanInfo;

		private ushort m_numberOfDlBurstProfile;

		private ushort m_numberOfDlBurstProfileMtFec;

		public ulong Timestamp
		{
			get
			{
				return this.m_timestamp;
			}
			internal set
			{
				this.m_timestamp = value;
			}
		}

		public ushort Status
		{
			get
			{
				return this.m_status;
			}
			internal set
			{
				this.m_status = value;
			}
		}

		public ushort Channel
		{
			get
			{
				return this.m_channel;
			}
			internal set
			{
				this.m_channel = value;
			}
		}

		public ushort PreambleIndex
		{
			get
			{
				return this.m_preambleIndex;
			}
			internal set
			{
				this.m_preambleIndex = value;
			}
		}

		public ushort ConfigChangeCount
		{
			get
			{
				return this.m_configChangeCount;
			}
			internal set
			{
				this.m_configChangeCount = value;
			}
		}

		public IeDcdChanData DcdChanInfo
		{
			get
			{
				return this.m_dcdChanInfo;
			}
			internal set
			{
				this.m_dcdChanInfo = value;
			}
		}

		public ushort numberOfDlBurstProfile
		{
			get
			{
				return this.m_numberOfDlBurstProfile;
			}
			internal set
			{
				this.m_numberOfDlBurstProfile = value;
			}
		}

		public ReadOnlyCollection<IeDcdDlBurstProfile> DlBurstProfileList
		{
			get
			{
				if (this.m_dlBurstProfileList == null)
				{
					this.m_dlBurstProfileList = new ReadOnlyCollection<IeDcdDlBurstProfile>(new List<IeDcdDlBurstProfile>());
				}
				return this.m_dlBurstProfileList;
			}
			internal set
			{
				this.m_dlBurstProfileList = value;
			}
		}

		public ushort numberOfDlBurstProfileMtFec
		{
			get
			{
				return this.m_numberOfDlBurstProfileMtFec;
			}
			internal set
			{
				this.m_numberOfDlBurstProfileMtFec = value;
			}
		}

		public ReadOnlyCollection<IeDcdDlBurstProfileMtFec> DlBurstProfileMtFecList
		{
			get
			{
				if (this.m_dlBurstProfileMtFecList == null)
				{
					this.m_dlBurstProfileMtFecList = new ReadOnlyCollection<IeDcdDlBurstProfileMtFec>(new List<IeDcdDlBurstProfileMtFec>());
				}
				return this.m_dlBurstProfileMtFecList;
			}
			internal set
			{
				this.m_dlBurstProfileMtFecList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.PreambleIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ConfigChangeCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeDcdChanData ieDcdChanData = new IeDcdChanData();
			ieDcdChanData.Decode(frame, cursor, context);
			this.DcdChanInfo = ieDcdChanData;

			this.numberOfDlBurstProfile = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int capacity = this.numberOfDlBurstProfile > 65536 ? 65536 : this.numberOfDlBurstProfile;
			List<IeDcdDlBurstProfile> list2 = new List<IeDcdDlBurstProfile>(capacity);
			for (int num = 0; num < 65536 && num < this.numberOfDlBurstProfile; num++)
			{
				IeDcdDlBurstProfile ieDcdDlBurstProfile = new IeDcdDlBurstProfile();
				ieDcdDlBurstProfile.Decode(frame, cursor, context);
				list2.Add(ieDcdDlBurstProfile);
			}
			this.DlBurstProfileList = new ReadOnlyCollection<IeDcdDlBurstProfile>(list2);

			this.numberOfDlBurstProfileMtFec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			int mtFecCapacity = this.numberOfDlBurstProfileMtFec > 65536 ? 65536 : this.numberOfDlBurstProfileMtFec;
			List<IeDcdDlBurstProfileMtFec> list = new List<IeDcdDlBurstProfileMtFec>(mtFecCapacity);
			for (int num2 = 0; num2 < 65536 && num2 < this.numberOfDlBurstProfileMtFec; num2++)
			{
				IeDcdDlBurstProfileMtFec ieDcdDlBurstProfileMtFec = new IeDcdDlBurstProfileMtFec();
				ieDcdDlBurstProfileMtFec.Decode(frame, cursor, context);
				list.Add(ieDcdDlBurstProfileMtFec);
			}
			this.DlBurstProfileMtFecList = new ReadOnlyCollection<IeDcdDlBurstProfileMtFec>(list);
		}

		public IeDcdData()
		{
		}
	}
}

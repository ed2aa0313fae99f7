using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary />
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeScanParameter_SystemSpecific
	{
		/// <summary />
		private IeScanParameter_SystemSpecific.TagSYNCH  m_OptionalSYNCH;
		
		/// <summary />
		public IeScanParameter_SystemSpecific.TagSYNCH  OptionalSYNCH
		{
			get
			{
				return this.m_OptionalSYNCH;
			}
			internal set
			{
				this.m_OptionalSYNCH = value;
			}
		}
	
		/// <summary />
		private IeScanParameter_SystemSpecific.TagBURST  m_OptionalBURST;
		
		/// <summary />
		public IeScanParameter_SystemSpecific.TagBURST  OptionalBURST
		{
			get
			{
				return this.m_OptionalBURST;
			}
			internal set
			{
				this.m_OptionalBURST = value;
			}
		}
	
		/// <summary />
		private IeScanParameter_SystemSpecific.TagCW  m_OptionalCW;
		
		/// <summary />
		public IeScanParameter_SystemSpecific.TagCW  OptionalCW
		{
			get
			{
				return this.m_OptionalCW;
			}
			internal set
			{
				this.m_OptionalCW = value;
			}
		}
	
		/// <summary />
        private ReadOnlyCollection<byte>  m_OptionalUnhandled;
        
		/// <summary />
        public ReadOnlyCollection<byte>  OptionalUnhandled
        {
            get
            {
                return this.m_OptionalUnhandled;
            }
            internal set
            {
                this.m_OptionalUnhandled = value;
            }
        }
        
        /// <summary />
        public void Decode(DataFrame  frame, Cursor  cursor, DecoderContext  context, Byte  Length, Byte  SystemNo, Byte  IEI)
        {
            switch (IEI)
            {
                case 1:
                {
                    IeScanParameter_SystemSpecific.TagSYNCH  value539fd3b6061749428b9629b7bda936f3 = new IeScanParameter_SystemSpecific.TagSYNCH();
                    value539fd3b6061749428b9629b7bda936f3.Decode(frame, cursor, context);
                    this.OptionalSYNCH = value539fd3b6061749428b9629b7bda936f3;
                    break;
                }
                case 2:
                {
                    IeScanParameter_SystemSpecific.TagBURST  vald7fb02f22b6544e4a1c66e2c4db91421 = new IeScanParameter_SystemSpecific.TagBURST();
                    vald7fb02f22b6544e4a1c66e2c4db91421.Decode(frame, cursor, context);
                    this.OptionalBURST = vald7fb02f22b6544e4a1c66e2c4db91421;
                    break;
                }
                case 3:
                {
                    IeScanParameter_SystemSpecific.TagCW  vale7393813c1e84aca91853f91552a80bd = new IeScanParameter_SystemSpecific.TagCW();
                    vale7393813c1e84aca91853f91552a80bd.Decode(frame, cursor, context);
                    this.OptionalCW = vale7393813c1e84aca91853f91552a80bd;
                    break;
                }
                default:
                {
                    System.Collections.Generic.List<byte> unhandled = new System.Collections.Generic.List<byte>(Length - 2 <= 254l ? (int)Length - 2 : 254);
                    for(int i = 0; i < 254 && i < Length - 2; i++)
                        unhandled.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    this.OptionalUnhandled = new ReadOnlyCollection<byte>(unhandled);
                    break;
                }
            }
        }
	/// <summary />
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagSYNCH
	{
		/// <summary />
		private IeTupChannelNumber  m_BCCH_ARFCN;
		
		/// <summary />
		public IeTupChannelNumber  BCCH_ARFCN
		{
			get
			{
				return this.m_BCCH_ARFCN;
			}
			internal set
			{
				this.m_BCCH_ARFCN = value;
			}
		}
	
		/// <summary />
		private byte  m_ReportIndex;
		
		/// <summary />
		public byte  ReportIndex
		{
			get
			{
				return this.m_ReportIndex;
			}
			internal set
			{
				this.m_ReportIndex = value;
			}
		}
	
		/// <summary />
		private byte  m_Timeslot;
		
		/// <summary />
		public byte  Timeslot
		{
			get
			{
				return this.m_Timeslot;
			}
			internal set
			{
				this.m_Timeslot = value;
			}
		}
	
		/// <summary />
		private byte  m_HSN;
		
		/// <summary />
		public byte  HSN
		{
			get
			{
				return this.m_HSN;
			}
			internal set
			{
				this.m_HSN = value;
			}
		}
	
		/// <summary />
		private byte  m_MAIO;
		
		/// <summary />
		public byte  MAIO
		{
			get
			{
				return this.m_MAIO;
			}
			internal set
			{
				this.m_MAIO = value;
			}
		}
	
		/// <summary />
		private byte  m_TSC;
		
		/// <summary />
		public byte  TSC
		{
			get
			{
				return this.m_TSC;
			}
			internal set
			{
				this.m_TSC = value;
			}
		}
	
        /// <summary />
        public void Decode(DataFrame  frame, Cursor  cursor, DecoderContext  context)
        {
            {
                IeTupChannelNumber  value__0341b8b46def43cfab9ed82ab77479b5 = new IeTupChannelNumber();
                value__0341b8b46def43cfab9ed82ab77479b5.Decode(frame, cursor, context);
                this.BCCH_ARFCN = value__0341b8b46def43cfab9ed82ab77479b5;
            }
            this.ReportIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Timeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.HSN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MAIO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TSC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
	}
	/// <summary />
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagBURST
	{
		/// <summary />
		private byte  m_BurstSamplingMode;
		
		/// <summary />
		public byte  BurstSamplingMode
		{
			get
			{
				return this.m_BurstSamplingMode;
			}
			internal set
			{
				this.m_BurstSamplingMode = value;
			}
		}
	
		/// <summary />
		private byte  m_ScanReportMode;
		
		/// <summary />
		public byte  ScanReportMode
		{
			get
			{
				return this.m_ScanReportMode;
			}
			internal set
			{
				this.m_ScanReportMode = value;
			}
		}
	
		/// <summary />
		private byte  m_ArfcnStartIndex;
		
		/// <summary />
		public byte  ArfcnStartIndex
		{
			get
			{
				return this.m_ArfcnStartIndex;
			}
			internal set
			{
				this.m_ArfcnStartIndex = value;
			}
		}
	
		/// <summary />
		private ushort  m_SampleLength;
		
		/// <summary />
		public ushort  SampleLength
		{
			get
			{
				return this.m_SampleLength;
			}
			internal set
			{
				this.m_SampleLength = value;
			}
		}
	
		/// <summary />
		private ushort  m_MinimumSampleInterval;
		
		/// <summary />
		public ushort  MinimumSampleInterval
		{
			get
			{
				return this.m_MinimumSampleInterval;
			}
			internal set
			{
				this.m_MinimumSampleInterval = value;
			}
		}
	
		/// <summary />
		private IeScanParameter_SystemSpecific.TagBURST.TagOFFSET  m_OptionalOFFSET;
		
		/// <summary />
		public IeScanParameter_SystemSpecific.TagBURST.TagOFFSET  OptionalOFFSET
		{
			get
			{
				return this.m_OptionalOFFSET;
			}
			internal set
			{
				this.m_OptionalOFFSET = value;
			}
		}
	
        /// <summary />
        public void Decode(DataFrame  frame, Cursor  cursor, DecoderContext  context)
        {
            this.BurstSamplingMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ScanReportMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ArfcnStartIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SampleLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.MinimumSampleInterval = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if(cursor.BitsLeft >= 16)
            {
                IeScanParameter_SystemSpecific.TagBURST.TagOFFSET  value16b6e9f9e4f4468aba4a47cd5bfe7a57 = new IeScanParameter_SystemSpecific.TagBURST.TagOFFSET();
                value16b6e9f9e4f4468aba4a47cd5bfe7a57.Decode(frame, cursor, context);
                this.OptionalOFFSET = value16b6e9f9e4f4468aba4a47cd5bfe7a57;
            }           
        }
	/// <summary />
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagOFFSET
	{
		/// <summary />
		private ushort  m_SampleOffset;
		
		/// <summary />
		public ushort  SampleOffset
		{
			get
			{
				return this.m_SampleOffset;
			}
			internal set
			{
				this.m_SampleOffset = value;
			}
		}
	
        /// <summary />
        public void Decode(DataFrame  frame, Cursor  cursor, DecoderContext  context)
        {
            this.SampleOffset = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
	}
	}
	/// <summary />
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagCW
	{
		/// <summary />
		private byte  m_Mode;
		
		/// <summary />
		public byte  Mode
		{
			get
			{
				return this.m_Mode;
			}
			internal set
			{
				this.m_Mode = value;
			}
		}
	
        /// <summary />
        public void Decode(DataFrame  frame, Cursor  cursor, DecoderContext  context)
        {
            this.Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
	}
	}
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(28674, typeof(QualcommUmtsLogrecordMessage))]    
    [Message((MessageIdentity)(23554))]
    [DisplayName("AAGPS Report Clock")]
    public class QualcommAaGpsReportClock : QualcommUmtsLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommAaGpsReportClock));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAaGpsReportClock(identity, data);
        }
        protected QualcommAaGpsReportClock(MessageIdentity identity, Frame data) : base(identity, data) {}
		private uint fcount;
		private ushort gpsWeek;
		private uint gpsMsec;
		private uint clockTimeBias;
		private ushort clockTimeUnc;
		private byte utcDifference;
		private uint clockFreqBias;
		private uint clockFreqUnc;
		private ushort reserved1;
		private ushort reserved2;

		public uint Fcount
		{
			get
			{
return fcount;
			}
			internal set
			{
fcount = value;
			}
		}

		public ushort GPS_Week
		{
			get
			{
return gpsWeek;
			}
			internal set
			{
gpsWeek = value;
			}
		}

		public uint GPS_Msec
		{
			get
			{
return gpsMsec;
			}
			internal set
			{
gpsMsec = value;
			}
		}

		public uint Clock_Time_Bias
		{
			get
			{
return clockTimeBias;
			}
			internal set
			{
clockTimeBias = value;
			}
		}

		public ushort Clock_Time_Unc
		{
			get
			{
return clockTimeUnc;
			}
			internal set
			{
clockTimeUnc = value;
			}
		}

		public byte UTC_Difference
		{
			get
			{
return utcDifference;
			}
			internal set
			{
utcDifference = value;
			}
		}

		public uint Clock_Freq_Bias
		{
			get
			{
return clockFreqBias;
			}
			internal set
			{
clockFreqBias = value;
			}
		}

		public uint Clock_Freq_Unc
		{
			get
			{
return clockFreqUnc;
			}
			internal set
			{
clockFreqUnc = value;
			}
		}

		public ushort Reserved1
		{
			get
			{
return reserved1;
			}
			internal set
			{
reserved1 = value;
			}
		}

		public ushort Reserved2
		{
			get
			{
return reserved2;
			}
			internal set
			{
reserved2 = value;
			}
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Fcount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.GPS_Week = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.GPS_Msec = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Clock_Time_Bias = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Clock_Time_Unc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UTC_Difference = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Clock_Freq_Bias = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Clock_Freq_Unc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}

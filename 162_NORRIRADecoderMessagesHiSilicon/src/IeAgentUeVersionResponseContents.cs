using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAgentUeVersionResponseContents
	{
		private byte versionV;

		private byte versionR;

		private ushort versionC;

		private ushort versionB;

		private ushort versionSpc;

		private ushort hardwareVersion;

		private uint productNumber;

		private ushort majorVersion;

		private ushort minorVersion;

		private uint revisionVersion;

		private uint buildVersion;

		public byte VersionV
		{
			get
			{
				return versionV;
			}
			internal set
			{
				versionV = value;
			}
		}

		public byte VersionR
		{
			get
			{
				return versionR;
			}
			internal set
			{
				versionR = value;
			}
		}

		public ushort VersionC
		{
			get
			{
				return versionC;
			}
			internal set
			{
				versionC = value;
			}
		}

		public ushort VersionB
		{
			get
			{
				return versionB;
			}
			internal set
			{
				versionB = value;
			}
		}

		public ushort VersionSpc
		{
			get
			{
				return versionSpc;
			}
			internal set
			{
				versionSpc = value;
			}
		}

		public ushort HardwareVersion
		{
			get
			{
				return hardwareVersion;
			}
			internal set
			{
				hardwareVersion = value;
			}
		}

		public uint ProductNumber
		{
			get
			{
				return productNumber;
			}
			internal set
			{
				productNumber = value;
			}
		}

		public ushort MajorVersion
		{
			get
			{
				return majorVersion;
			}
			internal set
			{
				majorVersion = value;
			}
		}

		public ushort MinorVersion
		{
			get
			{
				return minorVersion;
			}
			internal set
			{
				minorVersion = value;
			}
		}

		public uint RevisionVersion
		{
			get
			{
				return revisionVersion;
			}
			internal set
			{
				revisionVersion = value;
			}
		}

		public uint BuildVersion
		{
			get
			{
				return buildVersion;
			}
			internal set
			{
				buildVersion = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			VersionV = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			VersionR = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			VersionC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			VersionB = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			VersionSpc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			HardwareVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ProductNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			MajorVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			MinorVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RevisionVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			BuildVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
	}
}

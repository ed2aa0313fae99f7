using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// IE representing a RTP header.
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRTPHeader
	{
		private byte version;
		private byte padding;
		private byte extension;
		private byte cSRCCount;
		private byte marker;
		private byte payloadType;
		private ushort seqNo;
		private uint timeStamp;
		private uint syncSrc;
		private ReadOnlyCollection<uint> optionalContSrc;
		private byte? optionalProfileSpecificId;
		private byte? optionalExtensionHeaderLength;
		/// <summary>
		/// RTP payload version
		/// </summary>
		public byte Version
		{
			get { return version; }
			internal set { version = value; }
		}
		/// <summary>
		/// RTP payload padding
		/// </summary>
		public byte Padding
		{
			get { return padding; }
			internal set { padding = value; }
		}
		/// <summary>
		/// RTP payload extension
		/// </summary>
		public byte Extension
		{
			get { return extension; }
			internal set { extension = value; }
		}
		/// <summary>
		/// RTP payload CSRCCount
		/// </summary>
		public byte CSRCCount
		{
			get { return cSRCCount; }
			internal set { cSRCCount = value; }
		}
		/// <summary>
		/// RTP payload marker
		/// </summary>
		public byte Marker
		{
			get { return marker; }
			internal set { marker = value; }
		}
		/// <summary>
		/// RTP payload payloadType
		/// </summary>
		public byte PayloadType
		{
			get { return payloadType; }
			internal set { payloadType = value; }
		}
		/// <summary>
		/// RTP payload sequence number
		/// </summary>
		public ushort SeqNo
		{
			get { return seqNo; }
			internal set { seqNo = value; }
		}
		/// <summary>
		/// RTP payload timeStamp
		/// </summary>
		public uint TimeStamp
		{
			get { return timeStamp; }
			internal set { timeStamp = value; }
		}
		/// <summary>
		/// RTP payload SyncSrc
		/// </summary>
		public uint SyncSrc
		{
			get { return syncSrc; }
			internal set { syncSrc = value; }
		}
		/// <summary>
		/// RTP payload Cont Src
		/// </summary>
		public ReadOnlyCollection<uint> OptionalContSrc
		{
			get { return optionalContSrc; }
			internal set { optionalContSrc = value; }
		}
		/// <summary>
		/// RTP payload Profile Specific Id
		/// </summary>
		public byte? OptionalProfileSpecificId
		{
			get { return optionalProfileSpecificId; }
			internal set { optionalProfileSpecificId = value; }
		}
		/// <summary>
		/// RTP payload Extension Header Len
		/// </summary>
		public byte? OptionalExtensionHeaderLength
		{
			get { return optionalExtensionHeaderLength; }
			internal set { optionalExtensionHeaderLength = value; }
		}

		/// <summary>
		/// Decode RTP header frame.
		/// </summary>
		/// <param name="frame">DataFrame object</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Version = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.Padding = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Extension = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.CSRCCount = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.Marker = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.PayloadType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			this.SeqNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.TimeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			this.SyncSrc = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			if (this.CSRCCount > 0)
			{
                List<uint> list = new List<uint>(Math.Min(16, (int)this.CSRCCount));
				for (int i = 0; i < 16 && i < this.CSRCCount; i++)
				{

					list.Add(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
				}
				this.OptionalContSrc = new ReadOnlyCollection<uint>(list);
			}
			if (Extension == 1)
			{
				this.OptionalProfileSpecificId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
				this.OptionalExtensionHeaderLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
			}
		}
	}
}

/*
 * Reads five 16-bit little-endian values from the frame in a fixed order, the first unsigned and
 * the rest signed; Decode calls no cursor Move itself.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Iescell
	{
		private ushort m_sc;
		private short m_rscp;
		private short m_ec2no;
		private short m_nonAvgRscp;
		private short m_nonAvgEc2no;
		public ushort sc
		{
			get
			{
				return this.m_sc;
			}
			internal set
			{
				this.m_sc = value;
			}
		}
		public short rscp
		{
			get
			{
				return this.m_rscp;
			}
			internal set
			{
				this.m_rscp = value;
			}
		}
		public short ec2no
		{
			get
			{
				return this.m_ec2no;
			}
			internal set
			{
				this.m_ec2no = value;
			}
		}
		public short non_avg_rscp
		{
			get
			{
				return this.m_nonAvgRscp;
			}
			internal set
			{
				this.m_nonAvgRscp = value;
			}
		}
		public short non_avg_ec2no
		{
			get
			{
				return this.m_nonAvgEc2no;
			}
			internal set
			{
				this.m_nonAvgEc2no = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// sc is unsigned, so bytes 0xFF 0xFF give 65535 rather than -1.
			this.sc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// In a little-endian signed read, bytes 0x9C 0xFF form 0xFF9C, which is -100 as a
			// short.
			this.rscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.ec2no = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			// The order of these reads fixes which bytes go to which property, so swapping them
			// would swap the averaged and non-averaged values.
			this.non_avg_rscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.non_avg_ec2no = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		}
	}
}

using System;
using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Information element RRC-Capability
	/// </summary>
	[Serializable]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public class IeRRCCapability
	{
		//======================================================================
		/// <summary>
		/// Field Length
		/// Mandatory field
		/// </summary>
		private byte m_length;
		/// <summary>
		/// Field Length
		/// Mandatory field
		/// </summary>
		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}// end of property Length

		//======================================================================
		/// <summary>
		/// Field HSDPASupported
		/// Mandatory field
		/// </summary>
		private byte m_hsdpaSupported;
		/// <summary>
		/// Field HSDPASupported
		/// Mandatory field
		/// </summary>
		public byte HSDPASupported
		{
			get
			{
				return this.m_hsdpaSupported;
			}
			internal set
			{
				this.m_hsdpaSupported = value;
			}
		}// end of property HSDPASupported

		//======================================================================
		/// <summary>
		/// Field HSDSCHCategory
		/// Mandatory field
		/// </summary>
		private byte m_hsdschCategory;
		/// <summary>
		/// Field HSDSCHCategory
		/// Mandatory field
		/// </summary>
		public byte HSDSCHCategory
		{
			get
			{
				return this.m_hsdschCategory;
			}
			internal set
			{
				this.m_hsdschCategory = value;
			}
		}// end of property HSDSCHCategory

		//======================================================================
		/// <summary>
		/// Field HSUPASupported
		/// Mandatory field
		/// </summary>
		private byte m_hsupaSupported;
		/// <summary>
		/// Field HSUPASupported
		/// Mandatory field
		/// </summary>
		public byte HSUPASupported
		{
			get
			{
				return this.m_hsupaSupported;
			}
			internal set
			{
				this.m_hsupaSupported = value;
			}
		}// end of property HSUPASupported

		//======================================================================
		/// <summary>
		/// Field EDCHCategory
		/// Mandatory field
		/// </summary>
		private byte m_edchCategory;
		/// <summary>
		/// Field EDCHCategory
		/// Mandatory field
		/// </summary>
		public byte EDCHCategory
		{
			get
			{
				return this.m_edchCategory;
			}
			internal set
			{
				this.m_edchCategory = value;
			}
		}// end of property EDCHCategory

		//======================================================================
		/// <summary>
		/// Decode a IeRRCCapability from a binary frame
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.HSDPASupported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.HSDSCHCategory = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.HSUPASupported = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.EDCHCategory = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}// end of method Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	}// End of class IeRRCCapability
}// namespace NORRIRA.Decoder.Messages.BraneNia

namespace NORRIRA.Decoder.Messages.Datang
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Radio Bearer Info
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRbInfo
	{
		/// <summary>
		/// Radio Bearer Identifier
		/// </summary>
		private byte m_RbId;

		/// <summary>
		/// Radio Bearer Identifier
		/// </summary>
		public byte RbId
		{
			get
			{
				return this.m_RbId;
			}
			internal set
			{
				this.m_RbId = value;
			}
		}

		/// <summary>
		/// User ID
		/// </summary>
		private byte m_UserId;

		/// <summary>
		/// User ID
		/// </summary>
		public byte UserId
		{
			get
			{
				return this.m_UserId;
			}
			internal set
			{
				this.m_UserId = value;
			}
		}

		/// <summary>
		/// EnumRlcDirection
		/// </summary>
		private byte m_RlcDirection;

		/// <summary>
		/// EnumRlcDirection
		/// </summary>
		public byte RlcDirection
		{
			get
			{
				return this.m_RlcDirection;
			}
			internal set
			{
				this.m_RlcDirection = value;
			}
		}

		/// <summary>
		/// UL
		/// </summary>
		private IeRbInfoUl m_RbInfoUl;

		/// <summary>
		/// UL
		/// </summary>
		public IeRbInfoUl RbInfoUl
		{
			get
			{
				return this.m_RbInfoUl;
			}
			internal set
			{
				this.m_RbInfoUl = value;
			}
		}

		/// <summary>
		/// DL
		/// </summary>
		private IeRbInfoDl m_RbInfoDl;

		/// <summary>
		/// DL
		/// </summary>
		public IeRbInfoDl RbInfoDl
		{
			get
			{
				return this.m_RbInfoDl;
			}
			internal set
			{
				this.m_RbInfoDl = value;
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
			this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.UserId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.RlcDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeRbInfoUl ieRbInfoUl = new IeRbInfoUl();
			ieRbInfoUl.Decode(frame, cursor, context);
			this.RbInfoUl = ieRbInfoUl;
			IeRbInfoDl ieRbInfoDl = new IeRbInfoDl();
			ieRbInfoDl.Decode(frame, cursor, context);
			this.RbInfoDl = ieRbInfoDl;
		}

		/// <summary>
		/// constructor
		/// </summary>
		public IeRbInfo()
		{
		}
	}
}

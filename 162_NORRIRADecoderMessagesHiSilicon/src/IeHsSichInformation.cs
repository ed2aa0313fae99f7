using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// IeHsSichInformation
	/// 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeHsSichInformation
	{
		#region Private fields

		private ushort m_tdsSfn;
		private ushort m_cqiOutTbi;
		private ushort m_cqiOutMod;
		#endregion
		#region Public properties

		public ushort TdsSfn
		{
			get
			{
				return m_tdsSfn;
			}
			internal set
			{
				m_tdsSfn = value;
			}
		}

		public ushort CqiOutTbi
		{
			get
			{
				return m_cqiOutTbi;
			}
			internal set
			{
				m_cqiOutTbi = value;
			}
		}

		public ushort CqiOutMod
		{
			get
			{
				return m_cqiOutMod;
			}
			internal set
			{
				m_cqiOutMod = value;
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Decoder for IeHsSichInformation
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			TdsSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(16);
			CqiOutTbi = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CqiOutMod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		#endregion
	}
}

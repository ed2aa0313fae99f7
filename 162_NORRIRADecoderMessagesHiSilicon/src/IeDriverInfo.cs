using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;

/* BEGIN: AssociatedReal=$Source$ */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeDriverInfo
	{
		#region Constructs
		public IeDriverInfo()
		{
		}
		#endregion

		#region Public Properties
		public ushort TsId
		{
			get
			{
				return this.m_tsId;
			}
			internal set
			{
				this.m_tsId = value;
			}
		}

		public ushort Freq
		{
			get
			{
				return this.m_freq;
			}
			internal set
			{
				this.m_freq = value;
			}
		}

		#endregion
		
		#region Private Properties
		private ushort m_tsId;
		private ushort m_freq;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.TsId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Freq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */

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
	public class IeAntennaInformation
	{
		#region Constructs
		public IeAntennaInformation()
		{
		}
		#endregion

		#region Public Properties
		public AntennaPortCount AntennaPortCount
		{
			get
			{
				return this.m_antennaPortCount;
			}
			internal set
			{
				this.m_antennaPortCount = value;
			}
		}

		#endregion
		
		#region Private Properties
		private AntennaPortCount m_antennaPortCount;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			AntennaPortCount value = (AntennaPortCount)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.AntennaPortCount = value;

			cursor.Move(1 * 4 * 6);
			cursor.Move(4 * 4 * 17);
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */

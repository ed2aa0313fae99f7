using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.ZalleRa
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeDwCrl
	{
		public ushort RxTsNum { get; internal set; }

		private ReadOnlyCollection<ushort> m_blerQualityValue;

		public ReadOnlyCollection<ushort> BlerQualityValue
		{
			get
			{
				if (m_blerQualityValue == null)
				{
					m_blerQualityValue = new ReadOnlyCollection<ushort>(new List<ushort>());
				}
				return this.m_blerQualityValue;
			}

			internal set
			{
				this.m_blerQualityValue = value;
			}
		}

		public ushort RxRepetitionPeriod { get; internal set; }

		public ushort RxRepetitionLen { get; internal set; }

		public ushort DlcctrchOffset { get; internal set; }

		public ushort TargetSir { get; internal set; }

		public ushort ScellPathLoss { get; internal set; }

		/// <summary>
		/// Decodes the current frame and cursor to populate the Message Model
		/// </summary>
		/// <param name="frame">current frame to be decoded</param>
		/// <param name="cursor">current position to be considered within the data frame</param>
		/// <param name="context">context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.RxTsNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			List<ushort> blerQualityValue = new List<ushort>(6);
			for (int i = 0; i < 6; i++)
			{
				blerQualityValue.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			this.BlerQualityValue = new ReadOnlyCollection<ushort>(blerQualityValue);

			this.RxRepetitionPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.RxRepetitionLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.DlcctrchOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TargetSir = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ScellPathLoss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}

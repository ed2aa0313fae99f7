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
	public class IePdcchBlerStastiticInformationCa
	{
		private ReadOnlyCollection<BlerCaInfoElement> m_blerCaInfo;

		public ReadOnlyCollection<BlerCaInfoElement> BlerCaInfo
		{
			get
			{
				if (m_blerCaInfo == null)
				{
					m_blerCaInfo = new ReadOnlyCollection<BlerCaInfoElement>(new List<BlerCaInfoElement>());
				}
				return this.m_blerCaInfo;
			}

			internal set
			{
				this.m_blerCaInfo = value;
			}
		}

		/// <summary>
		/// Decodes the current frame and cursor to populate the Message Model
		/// </summary>
		/// <param name="frame">current frame to be decoded</param>
		/// <param name="cursor">current position to be considered within the data frame</param>
		/// <param name="context">context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			List<BlerCaInfoElement> blerCaInfo = new List<BlerCaInfoElement>(2);
			for (int i = 0; i < 2; i++)
			{
				BlerCaInfoElement element = new BlerCaInfoElement();
				element.Decode(frame, cursor, context);
				blerCaInfo.Add(element);
			}
			this.BlerCaInfo = new ReadOnlyCollection<BlerCaInfoElement>(blerCaInfo);
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[System.Serializable]
		public class BlerCaInfoElement
		{
			public IsCarrierValid IsCarrierValid { get; internal set; }

			public CarrierIndex CarrierIndex { get; internal set; }

			public uint PdcchAccuErrorNum { get; internal set; }

			public uint PdcchAccuTotalNum { get; internal set; }

			/// <summary>
			/// Decodes the current frame and cursor to populate the Message Model
			/// </summary>
			/// <param name="frame">current frame to be decoded</param>
			/// <param name="cursor">current position to be considered within the data frame</param>
			/// <param name="context">context</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				int isCarrierValid = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.IsCarrierValid = (IsCarrierValid)isCarrierValid;

				int carrierIndex = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.CarrierIndex = (CarrierIndex)carrierIndex;
				cursor.Move(16);

				this.PdcchAccuErrorNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.PdcchAccuTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
		}
	}
}

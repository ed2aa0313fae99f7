using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeFrequencyBandsIndicatorFDD
	{
		public byte _choice_2
		{
			get;
			internal set;
		}

		public RadioFrequencyBandFDD? OptionalfrequencyBandsIndicator1
		{
			get;
			internal set;
		}

		public RadioFrequencyBandFDD2? OptionalfrequencyBandsIndicator2
		{
			get;
			internal set;
		}

		public RadioFrequencyBandFDD3? OptionalfrequencyBandsIndicator3
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (this._choice_2)
			{
			case 0:
			{
				int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				this.OptionalfrequencyBandsIndicator1 = new RadioFrequencyBandFDD?((RadioFrequencyBandFDD)num);
				break;
			}
			case 1:
			{
				int num2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.OptionalfrequencyBandsIndicator2 = new RadioFrequencyBandFDD2?((RadioFrequencyBandFDD2)num2);
				break;
			}
			case 2:
			{
				int num3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				this.OptionalfrequencyBandsIndicator3 = new RadioFrequencyBandFDD3?((RadioFrequencyBandFDD3)num3);
				break;
			}
			}
		}
	}
}

namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeGainFactorInformation 
	{		
		public byte _choice_2
		{
			get; 
			internal set;
		}
		public  IeSignalledGainFactors OptionalsignalledGainFactors
		{
			 get; internal set;
		}
		public  IeReferenceTFC_ID OptionalcomputedGainFactors
		{
			 get; internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			switch (_choice_2)
			{
				case 0:
				{
					IeSignalledGainFactors _OptionalsignalledGainFactors = new IeSignalledGainFactors();
					_OptionalsignalledGainFactors.Decode(frame, cursor, context);
					OptionalsignalledGainFactors = _OptionalsignalledGainFactors;
					break;
				}
				case 1:
				{
					IeReferenceTFC_ID _OptionalcomputedGainFactors = new IeReferenceTFC_ID();
					_OptionalcomputedGainFactors.Decode(frame, cursor, context);
					OptionalcomputedGainFactors = _OptionalcomputedGainFactors;
					break;
				}
			}
		}
	}
}

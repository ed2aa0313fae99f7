namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGeranReselectionFrequencyGroupParameters
	{
		private IeGeranFrequencies m_geranFrequencyGroup;
		private IeGeranCommonReselectionParameters m_geranCommonReselectionParameters;

		public IeGeranFrequencies GeranFrequencyGroup
		{
			get
			{
				return this.m_geranFrequencyGroup;
			}
			internal set
			{
				this.m_geranFrequencyGroup = value;
			}
		}

		public IeGeranCommonReselectionParameters GeranCommonReselectionParameters
		{
			get
			{
				return this.m_geranCommonReselectionParameters;
			}
			internal set
			{
				this.m_geranCommonReselectionParameters = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeGeranFrequencies frequencies = new IeGeranFrequencies();
			frequencies.Decode(frame, cursor, context);
			this.GeranFrequencyGroup = frequencies;

			IeGeranCommonReselectionParameters reselectionParameters = new IeGeranCommonReselectionParameters();
			reselectionParameters.Decode(frame, cursor, context);
			this.GeranCommonReselectionParameters = reselectionParameters;
		}
	}
}

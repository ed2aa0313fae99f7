using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// MeasResult2CDMA2000-r9
	/// Reference: 3GPP TS 36.331, clause 6.3.5 v9.3.0.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeMeasResult2CDMA2000_r9
	{
		// << Type internal members
	
		private IeCarrierFreqCDMA2000 m_carrierFreq_r9;
		private IeMeasResultsCDMA2000 m_measResultList_r9;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		public IeCarrierFreqCDMA2000 carrierFreq_r9
		{
			get { return m_carrierFreq_r9;}
			internal set { m_carrierFreq_r9 = value;}
	
		}
	
		public IeMeasResultsCDMA2000 measResultList_r9
		{
			get { return m_measResultList_r9;}
			internal set { m_measResultList_r9 = value;}
	
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Eps/IeMeasResult2CDMA2000-r9.xml
    IeCarrierFreqCDMA2000 k0 = new IeCarrierFreqCDMA2000();
    k0.Decode(frame, cursor, context);
    carrierFreq_r9 = k0;
    IeMeasResultsCDMA2000 k1 = new IeMeasResultsCDMA2000();
    k1.Decode(frame, cursor, context);
    measResultList_r9 = k1;

		// >> TypeReferenceSpecification: L3Eps/IeMeasResult2CDMA2000-r9.xml
	}
	}
}

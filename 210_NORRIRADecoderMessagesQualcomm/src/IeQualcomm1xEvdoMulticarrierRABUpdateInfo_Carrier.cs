using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class CarrierElement
	{
		private IeQualcommCarrierID m_carrierID;

		private IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame m_subFrame;

		public IeQualcommCarrierID CarrierID
		{
			get
			{
				return m_carrierID;
			}
			internal set
			{
				m_carrierID = value;
			}
		}

		public IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame SubFrame
		{
			get
			{
				return m_subFrame;
			}
			internal set
			{
				m_subFrame = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubFrameCount)
		{
			IeQualcommCarrierID ieQualcommCarrierID = new IeQualcommCarrierID();
			ieQualcommCarrierID.Decode(frame, cursor, context);
			CarrierID = ieQualcommCarrierID;
			IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame ieQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame = new IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame();
			ieQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame.Decode(frame, cursor, context, SubFrameCount);
			SubFrame = ieQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame;
		}
	}

	private ReadOnlyCollection<CarrierElement> m_carrier;

	public ReadOnlyCollection<CarrierElement> Carrier
	{
		get
		{
			if (m_carrier == null)
			{
				m_carrier = new ReadOnlyCollection<CarrierElement>(new List<CarrierElement>());
			}
			return m_carrier;
		}
		internal set
		{
			m_carrier = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumCarriers, byte SubFrameCount)
	{
		int num = ((NumCarriers <= 256) ? ((int)NumCarriers) : 256);
		List<CarrierElement> list = new List<CarrierElement>(num);
		for (int i = 0; i < 256 && i < NumCarriers; i++)
		{
			CarrierElement carrierElement = new CarrierElement();
			carrierElement.Decode(frame, cursor, context, SubFrameCount);
			list.Add(carrierElement);
		}
		Carrier = new ReadOnlyCollection<CarrierElement>(list);
	}
}

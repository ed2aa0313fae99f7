/*
 * Describes one band a scanner can measure: its protocol, band code, channel style, channel range,
 * measurement bandwidth and frequency step. All constructors funnel into the first, and the
 * shortest leaves the step null. FrequencyStep then fills the step on first read from
 * BandConverter and keeps the result.
 */
#region Using Directives

using System;
using System.Globalization; // CultureInfo
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application
{
	[Serializable]
	internal class PctelBandInformation
	{
		private Frequency m_frequencyStep;

		internal PctelBandInformation(ProtocolCode protocolCode, RFDeviceBandCode bandCode, ChannelStyle channelStyle, Range<Int32> channelRange, Frequency bandwidth, Frequency frequencyStep)
		{
			ProtocolCode = protocolCode;
			BandCode = bandCode;
			ChannelStyle = channelStyle;
			ChannelRange = channelRange;
			MeasurementBandwidth = bandwidth;
			FrequencyStep = frequencyStep;
		}

		// Written: the band tables (PctelAirInterfaceDescription) give the channel range as its first and last channel,
		// and leave the frequency step out where the band's own step applies (FrequencyStep then looks it up).
		internal PctelBandInformation(ProtocolCode protocolCode, RFDeviceBandCode bandCode, ChannelStyle channelStyle, Int32 firstChannel, Int32 lastChannel, Frequency bandwidth, Frequency frequencyStep)
			: this(protocolCode, bandCode, channelStyle, new Range<Int32>(firstChannel, lastChannel), bandwidth, frequencyStep)
		{
		}

		internal PctelBandInformation(ProtocolCode protocolCode, RFDeviceBandCode bandCode, ChannelStyle channelStyle, Int32 firstChannel, Int32 lastChannel, Frequency bandwidth)
			: this(protocolCode, bandCode, channelStyle, new Range<Int32>(firstChannel, lastChannel), bandwidth, null)
		{
		}

		#region Properties

		internal ProtocolCode ProtocolCode { get; private set; }
		internal RFDeviceBandCode BandCode { get; private set; }
		internal ChannelStyle ChannelStyle { get; private set; }
		internal Frequency MeasurementBandwidth { get; private set; }
		internal Frequency FrequencyStep
		{
			get
			{
				// Only a null step triggers the lookup; a step given explicitly, even zero Hz, is
				// returned as given.
				if ( this.m_frequencyStep == null )
				{
                    // Use local BandConverter to get right FrequencyStep
					NORRIRA.Business.BandCollection bandCollection = BandConverter.ToBand( this.BandCode, this.ProtocolCode );
					// When BandConverter returns null, the getter returns null without throwing,
					// and a later read tries the lookup again.
					if ( bandCollection != null )
					{
						if ( bandCollection.Count > 0 )
						{
							// When the collection holds several bands, only the first band's
							// centre frequency step is used.
							this.m_frequencyStep = bandCollection[ 0 ].Descriptor.CenterFrequencyStep;
						}
						// An empty collection, or a first band whose step is null or zero Hz,
						// throws NotImplementedException naming the band and protocol.
						if ( this.m_frequencyStep == null || this.m_frequencyStep.Hertz == 0 )
						{
							throw new NotImplementedException(string.Format(CultureInfo.InvariantCulture, "BandInformation not implemented for Band {0} and Protocol {1}.", this.BandCode, this.ProtocolCode) );
						}
					}
				}
				return this.m_frequencyStep;
			}
			private set
			{
				this.m_frequencyStep = value;
			}
		}
		internal Range<Int32> ChannelRange { get; private set; }

		#endregion
	}
}

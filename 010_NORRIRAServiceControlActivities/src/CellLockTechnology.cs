/*
 * Captures one radio technology for cell locking: its descriptor plus a flat collection of the
 * channel descriptors of its eligible bands, all gathered once in the constructor. GSM keeps only
 * four named bands, WCDMA and LTE keep every band, and any other technology ends with an empty
 * collection.
 */
namespace NORRIRA.ServiceControl.Activities
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.Business;

	[Serializable]
	public class CellLockTechnology
	{
		private TechnologyDescriptor technology;
		private BandChannelDescriptorCollection bandChannelDescriptors;

		public CellLockTechnology(Technology tech)
		{
			this.Descriptor = tech.Descriptor;
			this.BandChannelDescriptors = new BandChannelDescriptorCollection();

			// Stays empty unless the descriptor matches one of the three known technologies, so
			// AddBands then adds nothing.
			var bands = Enumerable.Empty<Band>();
			if (Gsm.TechnologyDescriptor == this.Descriptor)
			{
				bands = tech.Bands.Where((Band band) => band.Identity == Gsm.Identity850 ||
					band.Identity == Gsm.IdentityE900 ||
					band.Identity == Gsm.Identity1800 ||
					band.Identity == Gsm.Identity1900);
			}
			else if (Wcdma.TechnologyDescriptor == this.Descriptor)
			{
				bands = tech.Bands;
			}
			else if (Lte.TechnologyDescriptor == this.Descriptor)
			{
				bands = tech.Bands;
			}

			this.AddBands(bands);
		}

		/// <summary>
		/// Walks the bands in their given order and adds each band's regular channels before its
		/// additional ones; a band with two channels and one additional channel contributes three
		/// descriptors.
		/// </summary>
		private void AddBands(IEnumerable<Band> bands)
		{
			foreach (Band band in bands)
			{
				foreach (BandChannel bandChannel in band.Channels)
				{
					BandChannelDescriptor bandChannelDescriptor = bandChannel.Descriptor;

					this.BandChannelDescriptors.Add(bandChannelDescriptor);
				}

				foreach (BandChannel bandChannel in band.AdditionalChannels)
				{
					BandChannelDescriptor bandChannelDescriptor = bandChannel.Descriptor;

					this.BandChannelDescriptors.Add(bandChannelDescriptor);
				}
			}
		}

		public TechnologyDescriptor Descriptor
		{
			get { return this.technology; }
			private set { this.technology = value; }
		}

		public BandChannelDescriptorCollection BandChannelDescriptors
		{
			get { return this.bandChannelDescriptors; }
			set { bandChannelDescriptors = value; }
		}
	}
}

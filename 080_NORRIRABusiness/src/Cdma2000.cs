/*
 * Models CDMA2000 radio bands and turns CDMA2000 channel numbers into frequencies. BandClassEntry
 * holds one band class's channel range, step and offsets. It computes a channel's center frequency
 * per direction and builds uplink and downlink ranges from the channel-range endpoints. Cdma2000
 * exposes a static technology descriptor and paired bands, each created lazily by a Cdma factory
 * method under one shared lock with a double-checked null test. AllBands gathers those bands,
 * forcing their creation, and SupportedFrequencyRange scans them once for the lowest and highest
 * frequency in hertz.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
	/// <summary>
	/// Band-class parameters used to map channels to frequencies. All setters are private and only
	/// the constructor assigns them, so values stay fixed after construction.
	/// </summary>
	[Serializable()]
	internal class BandClassEntry
	{
		private int mBandClass;
		private Range<int> mChannelRange;
		private Frequency mFrequencyStep;
		/// <summary>
		/// Channel number that lands exactly on the uplink or downlink offset frequency; other
		/// channels move away from it by whole steps.
		/// </summary>
		private int mChannelOffset;
		private Frequency mFrequencyUplinkOffset;
		private Frequency mFrequencyDownlinkOffset;

		internal BandClassEntry(int bandClass, Range<int> channelRange, Frequency frequencyStep, int channelOffset, Frequency frequencyUplinkOffset, Frequency frequencyDownlinkOffset)
		{
			BandClass = bandClass;
			ChannelRange = channelRange;
			FrequencyStep = frequencyStep;
			ChannelOffset = channelOffset;
			FrequencyUplinkOffset = frequencyUplinkOffset;
			FrequencyDownlinkOffset = frequencyDownlinkOffset;
		}

		internal int BandClass
		{
			get
			{
				return mBandClass;
			}
			private set
			{
				mBandClass = value;
			}
		}

		internal Range<int> ChannelRange
		{
			get
			{
				return mChannelRange;
			}
			private set
			{
				mChannelRange = value;
			}
		}

		internal int ChannelOffset
		{
			get
			{
				return mChannelOffset;
			}
			private set
			{
				mChannelOffset = value;
			}
		}

		internal Frequency FrequencyStep
		{
			get
			{
				return mFrequencyStep;
			}
			private set
			{
				mFrequencyStep = value;
			}
		}

		internal Frequency FrequencyUplinkOffset
		{
			get
			{
				return mFrequencyUplinkOffset;
			}
			private set
			{
				mFrequencyUplinkOffset = value;
			}
		}

		internal Frequency FrequencyDownlinkOffset
		{
			get
			{
				return mFrequencyDownlinkOffset;
			}
			private set
			{
				mFrequencyDownlinkOffset = value;
			}
		}

		/// <summary>
		/// Recomputed on every read from ChannelRange, so no range is cached here.
		/// </summary>
		internal FrequencyRange FrequencyRangeUplink
		{
			get
			{
				return this.GetFrequencyRange(MessageDirection.Uplink);
			}
		}

		internal FrequencyRange FrequencyRangeDownlink
		{
			get
			{
				return this.GetFrequencyRange(MessageDirection.Downlink);
			}
		}

		/// <summary>
		/// Computes step × (channel − ChannelOffset) + offset in megahertz, using the offset for
		/// the given direction. For example, step 0.03, channel 100, ChannelOffset 0 and downlink
		/// offset 870 give 0.03 × 100 + 870 = 873 MHz. It returns Frequency.InvalidValue when the
		/// step or the chosen offset has no megahertz value, or when the direction is neither
		/// Downlink nor Uplink. The channel is not checked against ChannelRange.
		/// </summary>
		internal Frequency CalculateCenterFrequency(int channel, MessageDirection direction)
		{
			Frequency retVal = Frequency.InvalidValue;

			if (direction == MessageDirection.Downlink) {
				var frequencyStepValueNullable = this.FrequencyStep.Megahertz;

				if (frequencyStepValueNullable.HasValue) {
					var frequencyDownlinkOffsetValueNullable = this.FrequencyDownlinkOffset.Megahertz;

					if (frequencyDownlinkOffsetValueNullable.HasValue) {
						double frequencyStepValue = frequencyStepValueNullable.Value;
						double frequencyDownlinkOffsetValue = frequencyDownlinkOffsetValueNullable.Value;

						// The channel difference is integer arithmetic before it is scaled by the
						// double step; a channel below ChannelOffset gives a frequency below the
						// offset.
						retVal = new Frequency((frequencyStepValue * (channel - this.ChannelOffset)) + frequencyDownlinkOffsetValue, Unit.Megahertz);
					}
				}
			} else if (direction == MessageDirection.Uplink) {
				var frequencyStepValueNullable = this.FrequencyStep.Megahertz;

				if (frequencyStepValueNullable.HasValue) {
					var frequencyUplinkOffsetValueNullable = this.FrequencyUplinkOffset.Megahertz;

					if (frequencyUplinkOffsetValueNullable.HasValue) {
						double frequencyStepValue = frequencyStepValueNullable.Value;
						double frequencyUplinkOffsetValue = frequencyUplinkOffsetValueNullable.Value;

						// Same formula as the downlink branch, with the uplink offset.
						retVal = new Frequency((frequencyStepValue * (channel - this.ChannelOffset)) + frequencyUplinkOffsetValue, Unit.Megahertz);
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Takes the Min and Max channels of ChannelRange as the two ends. If an end cannot be
		/// computed, that end of the returned range is Frequency.InvalidValue.
		/// </summary>
		private FrequencyRange GetFrequencyRange(MessageDirection direction)
		{
			return new FrequencyRange(this.CalculateCenterFrequency(ChannelRange.Min, direction), this.CalculateCenterFrequency(ChannelRange.Max, direction));
		}
	}

	/// <summary>
	/// Represents the Cdma2000 technology.
	/// </summary>
	/// <remarks>
	/// Information about the Cdma2000 technology was found at the following resources:
	///		http://en.wikipedia.org/wiki/Cdma2000
	/// </remarks>
	[Serializable()]
	public class Cdma2000 : Technology
	{
		#region Constants
		/// <summary>
		/// A constant value representing the unique identity of the Cdma2000 <see cref="Technology"/>.
		/// </summary>
		public static readonly Guid TechnologyIdentity = new Guid("{6BC39074-8940-4B29-93CD-647FF1D8E086}");

		// Band Classes
		public static readonly Guid IdentityAmericanCellular = new Guid("{6B09AEED-DB4B-4C65-871C-C3E813E65D6A}");
		public static readonly Guid IdentityAmericanPcs = new Guid("{46B10CE0-AFC9-4C9F-9D1C-55AB59CDB9DE}");
		public static readonly Guid IdentityJapanese800BC0 = new Guid("{072C2133-B4D5-441F-A0F7-CCE34B56BD02}");
		public static readonly Guid IdentityJapanese800BC3 = new Guid("{015FB1C3-DB41-49F9-8AC2-E4EEECCF795A}");
		public static readonly Guid Identity450 = new Guid("{90FA85BB-E60C-4A89-A41F-67660E73D623}");
		public static readonly Guid IdentityImt2000 = new Guid("{D971C001-00FE-4134-BE73-B255DB813C2C}");
		public static readonly Guid IdentityAws2100 = new Guid("{890F5DD0-9078-4940-B400-C6EAFBABCF9D}");
		public static readonly Guid IdentityExtendedSmr800 = new Guid("{37F306E7-1BF5-4F8E-BE38-84CF4D962AD8}");
		public static readonly Guid IdentityExtendedAmericanPcs = new Guid("{F7B45512-1364-4F2C-A4D1-862D93A7C378}");
		public static readonly Guid Identity1600 = new Guid("{7CD83134-3729-4E61-9ED3-E3AFFD421058}");
		#endregion

		#region Attributes
		/// <summary>
		/// Built once when the type initializes and passed to every Cdma factory call below, so
		/// each band refers to this one descriptor instance.
		/// </summary>
		private static readonly TechnologyDescriptor Cdma2000TechnologyDescriptor = new TechnologyDescriptor(TechnologyIdentity, new Name("Cdma2000"), NORRIRA.IdentityRepository.RadioTechnology.Cdma2000);

		#region Class respository
		/// <summary>
		/// One lock shared by every lazy property. AllBands and SupportedFrequencyRange call other
		/// lazy getters while they hold it; this works because a Monitor lock can be re-entered by
		/// the thread that already owns it.
		/// </summary>
		private static readonly object SyncRoot = new object();

		#region Band classes
		/// <summary>
		/// Each band field stays null until its property is first read, and is then assigned once.
		/// </summary>
		private static PairedBand americanCellular = null;
		private static PairedBand americanPcs = null;
		private static PairedBand japanese800Bc0 = null;
		private static PairedBand japanese800Bc3 = null;
		private static PairedBand band450 = null;
		private static PairedBand imt2000 = null;
		private static PairedBand aws2100 = null;
		private static PairedBand extendedSmr800 = null;
		private static PairedBand extendedAmericanPcs = null;
		private static PairedBand band1600 = null;
		#endregion

		/// <summary>
		/// Cached on first read of AllBands, and the same instance is returned afterwards.
		/// </summary>
		private static BandCollection allBands = null;

		/// <summary>
		/// Cached on first read; later changes to band data are not reflected in it.
		/// </summary>
		private static FrequencyRange supportedFrequencyRange = null;
		#endregion
		#endregion

		#region Properties
		/// <summary>
		/// Gets the <see cref="TechnologyDescriptor"/> represeting Cdma2000 technology.
		/// </summary>
		public static TechnologyDescriptor TechnologyDescriptor
		{
			get
			{
				return Cdma2000.Cdma2000TechnologyDescriptor;
			}
		}

		/// <summary>
		/// Gets a collection representing all the bands supported by Cdma2000.
		/// </summary>
		public static BandCollection AllBands
		{
			get
			{
				// Double-checked test: the outer check skips the lock once the value exists, and
				// the inner check stops two threads that both saw null from building it twice.
				if (allBands == null) {
					lock (SyncRoot) {
						if (allBands == null) {
							// Reading each band property here creates any band not yet built, so
							// the first read of AllBands instantiates all ten.
							allBands = new BandCollection() 
								{
									Cdma2000.AmericanCellular, 
									Cdma2000.AmericanPcs, 
									Cdma2000.Aws2100, 
									Cdma2000.Imt2000, 
									Cdma2000.Japanese800BC0, 
									Cdma2000.Japanese800BC3, 
									Cdma2000.MHz450, 
									Cdma2000.ExtendedSmr800, 
									Cdma2000.ExtendedAmericanPcs, 
									Cdma2000.MHz1600
								};
						}
					}
				}

				return allBands;
			}
		}

		public static BandDescriptorCollection AllBandDescriptors
		{
			get
			{
				// Unlike AllBands, a new descriptor collection is built on every read, and
				// AllBands is handed to its initializer as a single item.
				return new BandDescriptorCollection() { Cdma2000.AllBands };
			}
		}

		/// <summary>
		/// Gets the frequency range supported by the Cdma2000 technology.
		/// </summary>
		public static FrequencyRange SupportedFrequencyRange
		{
			get
			{
				if(supportedFrequencyRange == null) {
					lock (SyncRoot) {
						if (supportedFrequencyRange == null) {
							// The extremes start at the opposite limits so that the first band
							// with values replaces both. If no band has hertz values, the range
							// stays MaxValue..MinValue.
							long min = long.MaxValue;
							long max = long.MinValue;

							// Bands 450–460 MHz and 824–894 MHz, for example, give min 450000000
							// and max 894000000 hertz. A band is skipped when either end lacks a
							// hertz value.
							foreach (Band band in Cdma2000.AllBands) {
								var frequencyRangeMinHertzNullable = band.FrequencyRange.Min.Hertz;
								var frequencyRangeMaxHertzNullable = band.FrequencyRange.Max.Hertz;

								if (frequencyRangeMinHertzNullable.HasValue && frequencyRangeMaxHertzNullable.HasValue) {
									min = min > frequencyRangeMinHertzNullable.Value ? frequencyRangeMinHertzNullable.Value : min;
									max = max < frequencyRangeMaxHertzNullable.Value ? frequencyRangeMaxHertzNullable.Value : max;
								}
							}

							// Built from the hertz extremes collected over all bands.
							supportedFrequencyRange = new FrequencyRange(new Frequency(min), new Frequency(max));
						}
					}
				}

				return supportedFrequencyRange;
			}
		}

		/// <summary>
		/// Gets the band class for American Cellular.
		/// </summary>
		public static PairedBand AmericanCellular
		{
			get
			{
				// Every band property uses the same lazy pattern. Only the identity Guid and the
				// Cdma factory method change; the factory builds the band and ties it to this
				// technology descriptor.
				if (americanCellular == null) {
					lock (SyncRoot) {
						if (americanCellular == null) {
							americanCellular = Cdma.CreateAmericanCellular(IdentityAmericanCellular, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return americanCellular;
			}
		}

		/// <summary>
		/// Gets the band class for American PCS.
		/// </summary>
		public static PairedBand AmericanPcs
		{
			get
			{
				if (americanPcs == null) {
					lock (SyncRoot) {
						if (americanPcs == null) {
							americanPcs = Cdma.CreateAmericanPcs(IdentityAmericanPcs, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return americanPcs;
			}
		}

		/// <summary>
		/// Gets the band class for Japanese 800 BC0.
		/// </summary>
		public static PairedBand Japanese800BC0
		{
			get
			{
				if (japanese800Bc0 == null) {
					lock (SyncRoot) {
						if (japanese800Bc0 == null) {
							japanese800Bc0 = Cdma.CreateJapanese800BC0(IdentityJapanese800BC0, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return japanese800Bc0;
			}
		}

		/// <summary>
		/// Gets the band class for Japanese 800 BC3.
		/// </summary>
		public static PairedBand Japanese800BC3
		{
			get
			{
				if (japanese800Bc3 == null) {
					lock (SyncRoot) {
						if (japanese800Bc3 == null) {
							japanese800Bc3 = Cdma.CreateJapanese800BC3(IdentityJapanese800BC3, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return japanese800Bc3;
			}
		}

		/// <summary>
		/// Gets the band class for 450 MHz.
		/// </summary>
		public static PairedBand MHz450
		{
			get
			{
				if (band450 == null) {
					lock (SyncRoot) {
						if (band450 == null) {
							band450 = Cdma.CreateMHz450(Identity450, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return band450;
			}
		}

		/// <summary>
		/// Gets the band class for IMT2000.
		/// </summary>
		public static PairedBand Imt2000
		{
			get
			{
				if (imt2000 == null) {
					lock (SyncRoot) {
						if (imt2000 == null) {
							imt2000 = Cdma.CreateImt2000(IdentityImt2000, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return imt2000;
			}
		}

		/// <summary>
		/// Gets the band class for AWS 2100.
		/// </summary>
		public static PairedBand Aws2100
		{
			get
			{
				if (aws2100 == null) {
					lock (SyncRoot) {
						if (aws2100 == null) {
							aws2100 = Cdma.CreateAws2100(IdentityAws2100, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return aws2100;
			}
		}

		/// <summary>
		/// Gets the band class for extended 800 MHz SMR.
		/// </summary>
		public static PairedBand ExtendedSmr800
		{
			get
			{
				if (extendedSmr800 == null) {
					lock (SyncRoot) {
						if (extendedSmr800 == null) {
							extendedSmr800 = Cdma.CreateExtendedSmr800(IdentityExtendedSmr800, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return extendedSmr800;
			}
		}

		/// <summary>
		/// Gets the band class for extended American PCS.
		/// </summary>
		public static PairedBand ExtendedAmericanPcs
		{
			get
			{
				if (extendedAmericanPcs == null) {
					lock (SyncRoot) {
						if (extendedAmericanPcs == null) {
							extendedAmericanPcs = Cdma.CreateExtendedAmericanPcs(IdentityExtendedAmericanPcs, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return extendedAmericanPcs;
			}
		}

		/// <summary>
		/// Gets the band class for 1600 MHz.
		/// </summary>
		public static PairedBand MHz1600
		{
			get
			{
				if (band1600 == null) {
					lock (SyncRoot) {
						if (band1600 == null) {
							// Last band in AllBands; like the others, its first read can happen
							// inside the AllBands or SupportedFrequencyRange initialization while
							// the lock is already held.
							band1600 = Cdma.CreateMHz1600(Identity1600, Cdma2000.TechnologyDescriptor);
						}
					}
				}

				return band1600;
			}
		}
		#endregion
	}
}

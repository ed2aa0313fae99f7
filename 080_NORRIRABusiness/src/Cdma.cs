/*
 * Builds the CDMA band catalogue from a static table of band-class rows. CreateBandClass reads
 * that table to derive each numbered band class's uplink and downlink limits, step and channels.
 * The internal Create… factories instead build named bands from fixed frequency ranges plus
 * selected channel blocks of one class. Every band, the combined band collection, the overall
 * frequency range and the table itself are created on first access under a double-checked lock on
 * one shared SyncRoot, then cached in static fields so later calls return the stored object.
 * Channels come from GetBandChannels, which walks matching rows and asks each row for every
 * channel's centre frequency.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
    /// <summary>
    /// Holds only static members, so every band and collection it hands out is shared by all
    /// callers in the process. [Serializable] affects instances only; static caches such as the
    /// band fields are not part of serialized state.
    /// </summary>
    [Serializable]
	public class Cdma : Technology
	{
		/// <summary>
		/// Fixed identity of the CDMA technology; the static constructor builds
		/// CdmaTechnologyDescriptor from it, so it must be assigned first.
		/// </summary>
		public static readonly Guid TechnologyIdentity;

	    /// <summary>
	    /// Identities the matching BcN getters pass to CreateBandClass; the literal GUID strings in
	    /// the static constructor give the bands the same identities on every run.
	    /// </summary>
	    public static readonly Guid IdentityBc0;

	    public static readonly Guid IdentityBc1;

	    public static readonly Guid IdentityBc2;

	    public static readonly Guid IdentityBc3;

	    public static readonly Guid IdentityBc4;

	    public static readonly Guid IdentityBc5;

	    public static readonly Guid IdentityBc6;

	    public static readonly Guid IdentityBc7;

	    public static readonly Guid IdentityBc8;

	    public static readonly Guid IdentityBc9;

	    public static readonly Guid IdentityBc10;

	    public static readonly Guid IdentityBc11;

	    public static readonly Guid IdentityBc12;

	    public static readonly Guid IdentityBc13;

	    public static readonly Guid IdentityBc14;

	    public static readonly Guid IdentityBc15;

	    public static readonly Guid IdentityBc16;

	    public static readonly Guid IdentityBc17;

	    public static readonly Guid IdentityBc18;

	    public static readonly Guid IdentityBc19;

	    public static readonly Guid IdentityBc20;

	    public static readonly Guid IdentityBc21;

		/// <summary>
		/// Display names for the numbered band classes, passed to CreateBandClass with the matching
		/// identity and reused in each channel's name.
		/// </summary>
		private static readonly Name NameBc0;

		private static readonly Name NameBc1;

		private static readonly Name NameBc2;

		private static readonly Name NameBc3;

		private static readonly Name NameBc4;

		private static readonly Name NameBc5;

		private static readonly Name NameBc6;

		private static readonly Name NameBc7;

		private static readonly Name NameBc8;

		private static readonly Name NameBc9;

		private static readonly Name NameBc10;

		private static readonly Name NameBc11;

		private static readonly Name NameBc12;

		private static readonly Name NameBc13;

		private static readonly Name NameBc14;

		private static readonly Name NameBc15;

		private static readonly Name NameBc16;

		private static readonly Name NameBc18;

		private static readonly Name NameBc19;

		private static readonly Name NameBc20;

		private static readonly Name NameBc21;

		/// <summary>
		/// Names used by the internal factory methods, which take fixed frequency ranges rather
		/// than deriving them from the band-class table.
		/// </summary>
		private static readonly Name NameAmericanCellular;

		private static readonly Name NameAmericanPCS;

		private static readonly Name NameIMT2000;

		private static readonly Name NameJapanese800BC0;

		private static readonly Name NameJapanese800BC3;

		private static readonly Name Name450;

		private static readonly Name NameAws2100;

		private static readonly Name NameExtendedSmr800;

		private static readonly Name NameExtendedAmericanPCS;

		private static readonly Name Name1600;

		/// <summary>
		/// Returned by TechnologyDescriptor and handed to every band class the BcN getters create.
		/// </summary>
		private static readonly TechnologyDescriptor CdmaTechnologyDescriptor;

		/// <summary>
		/// Single lock shared by every lazy getter. AllBands takes it and then calls the BcN
		/// getters, which take it again on the same thread; this does not deadlock because the C#
		/// lock (Monitor) is reentrant.
		/// </summary>
		private static readonly object SyncRoot;

		/// <summary>
		/// Per-class caches; each stays null until its BcN getter first runs, after which the
		/// getter returns the stored band.
		/// </summary>
		private static PairedBand bc0;

		private static PairedBand bc1;

		private static PairedBand bc2;

		private static PairedBand bc3;

		private static PairedBand bc4;

		private static PairedBand bc5;

		private static PairedBand bc6;

		private static PairedBand bc7;

		private static PairedBand bc8;

		private static PairedBand bc9;

		private static PairedBand bc10;

		private static PairedBand bc11;

	    private static PairedBand bc12;

		private static PairedBand bc13;

		private static PairedBand bc14;

		private static PairedBand bc15;

		private static PairedBand bc16;
        
		private static PairedBand bc18;

		private static PairedBand bc19;

		private static PairedBand bc20;

		private static PairedBand bc21;

		/// <summary>
		/// Cache behind AllBands, filled once with band classes 0–16 and 18–21.
		/// </summary>
		private static BandCollection allBands;

		/// <summary>
		/// Cache behind BandClassEntries, the table that all derived ranges and channels read from.
		/// </summary>
		private static IEnumerable<BandClassEntry> bandClassEntries;

		/// <summary>
		/// Cache behind SupportedFrequencyRange, computed once from AllBands.
		/// </summary>
		private static FrequencyRange supportedFrequencyRange;

	    /// <summary>
	    /// Exposes the shared descriptor; the BcN getters pass this same object to CreateBandClass.
	    /// </summary>
	    public static TechnologyDescriptor TechnologyDescriptor
		{
			get { return CdmaTechnologyDescriptor; }
		}

        /// <summary>
        /// Returns one shared collection of the numbered band classes. The outer null check skips
        /// the lock once the field is set; the inner check, inside the lock, stops two threads that
        /// both saw null from building two collections. Each BcN getter called here is itself lazy,
        /// so the first access creates all 21 band classes.
        /// </summary>
        public static BandCollection AllBands
        {
            get
            {
                if (allBands == null)
                {
                    lock (SyncRoot)
                    {
                        if (allBands == null)
                        {
                            // The collection initializer fills a temporary first and assigns the
                            // field only afterwards, so an unlocked null check elsewhere never
                            // sees a half-filled collection through this field.
                            allBands = new BandCollection
                                {
                                    Bc0,
                                    Bc1,
                                    Bc2,
                                    Bc3,
                                    Bc4,
                                    Bc5,
                                    Bc6,
                                    Bc7,
                                    Bc8,
                                    Bc9,
                                    Bc10,
                                    Bc11,
                                    Bc12,
                                    Bc13,
                                    Bc14,
                                    Bc15,
                                    Bc16,
                                    Bc18,
                                    Bc19,
                                    Bc20,
                                    Bc21
                                   };
                        }
                    }
                }

                return allBands;
            }
        }

		/// <summary>
		/// Builds a new BandDescriptorCollection from AllBands on every access; unlike AllBands it
		/// is not cached, so each call returns a distinct collection.
		/// </summary>
		public static BandDescriptorCollection AllBandDescriptors
		{
			get { return new BandDescriptorCollection { AllBands }; }
		}

		/// <summary>
		/// Spans from the lowest to the highest frequency of any band in AllBands. Both ends are
		/// computed together inside the lock and cached, so later calls return the stored range.
		/// </summary>
		public static FrequencyRange SupportedFrequencyRange
		{
			get
			{
				if (supportedFrequencyRange == null)
				{
					lock (SyncRoot)
					{
						if (supportedFrequencyRange == null)
						{
							// Starting at the opposite extremes lets the first band with known
							// limits replace both values.
							long minFreq = long.MaxValue;
							long maxFreq = long.MinValue;

							foreach (Band band in AllBands)
							{
								// Read as nullable hertz values, since either end of a band's
								// range may lack one.
								long? bandMinFreq = band.FrequencyRange.Min.Hertz;
								long? bandMaxFreq = band.FrequencyRange.Max.Hertz;

								// A band counts only when both its minimum and maximum have a
								// hertz value; a band missing either is skipped entirely. If no
								// band qualifies, the range is built from long.MaxValue to
								// long.MinValue unchanged.
								if (bandMinFreq.HasValue && bandMaxFreq.HasValue)
								{
									// Running minimum and maximum: bands of 800–900 MHz and
									// 1800–1900 MHz give 800 MHz from the first and 1900 MHz from
									// the second.
									minFreq = (minFreq > bandMinFreq.Value ? bandMinFreq.Value : minFreq);
									maxFreq = (maxFreq < bandMaxFreq.Value ? bandMaxFreq.Value : maxFreq);
								}
							}

							// Built in Hz, not MHz, so the stored range keeps the whole-hertz
							// values compared above.
							supportedFrequencyRange
								= new FrequencyRange(new Frequency(minFreq, Unit.Hz), new Frequency(maxFreq, Unit.Hz));
						}
					}
				}

				return supportedFrequencyRange;
			}
		}

		/// <summary>
		/// Band class 0, built on first access from its three table rows and then cached. The same
		/// double-checked lock repeats in every BcN getter below; only the class number, identity
		/// and name differ.
		/// </summary>
		public static PairedBand Bc0
		{
			get
			{
				if (bc0 == null)
				{
					lock (SyncRoot)
					{
						if (bc0 == null)
						{ 
						    bc0 = CreateBandClass(0, IdentityBc0, NameBc0, TechnologyDescriptor);
						}
					}
				}

			    return bc0;
			}
		}

		/// <summary>
		/// Band class 1 has a single row covering channels 0–1199.
		/// </summary>
		public static PairedBand Bc1
		{
			get
			{
				if (bc1 == null)
				{
					lock (SyncRoot)
					{
						if (bc1 == null)
						{ 
						    bc1 = CreateBandClass(1, IdentityBc1, NameBc1, TechnologyDescriptor);
						}
					}
				}

			    return bc1;
			}
		}

		/// <summary>
		/// Band class 2 has three rows (0–1000, 1329–2047, 2048–2108), so channel numbers 1001–1328
		/// produce no channel.
		/// </summary>
		public static PairedBand Bc2
		{
			get
			{
				if (bc2 == null)
				{
					lock (SyncRoot)
					{
						if (bc2 == null)
						{ 
						    bc2 = CreateBandClass(2, IdentityBc2, NameBc2, TechnologyDescriptor);
						}
					}
				}

			    return bc2;
			}
		}

		/// <summary>
		/// Band class 3 has four rows whose channel ranges skip 800, 1040 and 1200 between them.
		/// </summary>
		public static PairedBand Bc3
		{
			get
			{
				if (bc3 == null)
				{
					lock (SyncRoot)
					{
						if (bc3 == null)
						{ 
						    bc3 = CreateBandClass(3, IdentityBc3, NameBc3, TechnologyDescriptor);
						}
					}
				}

			    return bc3;
			}
		}

		public static PairedBand Bc4
		{
			get
			{
				if (bc4 == null)
				{
					lock (SyncRoot)
					{
						if (bc4 == null)
						{ 
						    bc4 = CreateBandClass(4, IdentityBc4, NameBc4, TechnologyDescriptor);
						}
					}
				}

			    return bc4;
			}
		}

		/// <summary>
		/// Band class 5 has seven rows totalling 400 + 400 + 435 + 180 + 225 + 1 + 1 = 1642
		/// channels per direction. Its descriptor step is 25 kHz, taken from its first row,
		/// although several rows use 20 kHz.
		/// </summary>
		public static PairedBand Bc5
		{
			get
			{
				if (bc5 == null)
				{
					lock (SyncRoot)
					{
						if (bc5 == null)
						{ 
						    bc5 = CreateBandClass(5, IdentityBc5, NameBc5, TechnologyDescriptor);
						}
					}
				}

			    return bc5;
			}
		}

		public static PairedBand Bc6
		{
			get
			{
				if (bc6 == null)
				{
					lock (SyncRoot)
					{
						if (bc6 == null)
						{ 
						    bc6 = CreateBandClass(6, IdentityBc6, NameBc6, TechnologyDescriptor);
						}
					}
				}

			    return bc6;
			}
		}

		public static PairedBand Bc7
		{
			get
			{
				if (bc7 == null)
				{
					lock (SyncRoot)
					{
						if (bc7 == null)
						{ 
						    bc7 = CreateBandClass(7, IdentityBc7, NameBc7, TechnologyDescriptor);
						}
					}
				}

			    return bc7;
			}
		}

		public static PairedBand Bc8
		{
			get
			{
				if (bc8 == null)
				{
					lock (SyncRoot)
					{
						if (bc8 == null)
						{ 
						    bc8 = CreateBandClass(8, IdentityBc8, NameBc8, TechnologyDescriptor);
						}
					}
				}

			    return bc8;
			}
		}

		public static PairedBand Bc9
		{
			get
			{
				if (bc9 == null)
				{
					lock (SyncRoot)
					{
						if (bc9 == null)
						{ 
						    bc9 = CreateBandClass(9, IdentityBc9, NameBc9, TechnologyDescriptor);
						}
					}
				}

			    return bc9;
			}
		}

		/// <summary>
		/// Band class 10 joins rows 0–719 and 720–919, giving 920 channels per direction.
		/// </summary>
		public static PairedBand Bc10
		{
			get
			{
				if (bc10 == null)
				{
					lock (SyncRoot)
					{
						if (bc10 == null)
						{
						    bc10 = CreateBandClass(10, IdentityBc10, NameBc10, TechnologyDescriptor);
						}
					}
				}

			    return bc10;
			}
		}

		/// <summary>
		/// Band class 11 reuses the channel blocks 1–400, 472–871 and 1536–1715 that band class 5
		/// also lists, giving 980 channels per direction.
		/// </summary>
		public static PairedBand Bc11
		{
			get
			{
				if (bc11 == null)
				{
					lock (SyncRoot)
					{
						if (bc11 == null)
						{
						    bc11 = CreateBandClass(11, IdentityBc11, NameBc11, TechnologyDescriptor);
						}
					}
				}

			    return bc11;
			}
		}

		/// <summary>
		/// Band class 12 is one row of 240 channels (0–239).
		/// </summary>
		public static PairedBand Bc12
		{
			get
			{
				if (bc12 == null)
				{
					lock (SyncRoot)
					{
						if (bc12 == null)
						{ 
						    bc12 = CreateBandClass(12, IdentityBc12, NameBc12, TechnologyDescriptor);
						}
					}
				}

			    return bc12;
			}
		}

		public static PairedBand Bc13
		{
			get
			{
				if (bc13 == null)
				{
					lock (SyncRoot)
					{
						if (bc13 == null)
						{ 
						    bc13 = CreateBandClass(13, IdentityBc13, NameBc13, TechnologyDescriptor);
						}
					}
				}

			    return bc13;
			}
		}

		public static PairedBand Bc14
		{
			get
			{
				if (bc14 == null)
				{
					lock (SyncRoot)
					{
						if (bc14 == null)
						{ 
						    bc14 = CreateBandClass(14, IdentityBc14, NameBc14, TechnologyDescriptor);
						}
					}
				}

			    return bc14;
			}
		}

		public static PairedBand Bc15
		{
			get
			{
				if (bc15 == null)
				{
					lock (SyncRoot)
					{
						if (bc15 == null)
						{ 
						    bc15 = CreateBandClass(15, IdentityBc15, NameBc15, TechnologyDescriptor);
						}
					}
				}

			    return bc15;
			}
		}

		/// <summary>
		/// Band class 16's single row starts at channel 140, so its channels are 140–1459, which is
		/// 1320 per direction.
		/// </summary>
		public static PairedBand Bc16
		{
			get
			{
				if (bc16 == null)
				{
					lock (SyncRoot)
					{
						if (bc16 == null)
						{ 
						    bc16 = CreateBandClass(16, IdentityBc16, NameBc16, TechnologyDescriptor);
						}
					}
				}

			    return bc16;
			}
		}
        
		public static PairedBand Bc18
		{
			get
			{
				if (bc18 == null)
				{
					lock (SyncRoot)
					{
						if (bc18 == null)
						{ 
						    bc18 = CreateBandClass(18, IdentityBc18, NameBc18, TechnologyDescriptor);
						}
					}
				}

			    return bc18;
			}
		}

		public static PairedBand Bc19
		{
			get
			{
				if (bc19 == null)
				{
					lock (SyncRoot)
					{
						if (bc19 == null)
						{ 
						    bc19 = CreateBandClass(19, IdentityBc19, NameBc19, TechnologyDescriptor);
						}
					}
				}

			    return bc19;
			}
		}

		public static PairedBand Bc20
		{
			get
			{
				if (bc20 == null)
				{
					lock (SyncRoot)
					{
						if (bc20 == null)
						{ 
						    bc20 = CreateBandClass(20, IdentityBc20, NameBc20, TechnologyDescriptor);
						}
					}
				}

			    return bc20;
			}
		}

		/// <summary>
		/// Band class 21 joins rows 0–200 and 201–399, giving 400 channels per direction.
		/// </summary>
		public static PairedBand Bc21
		{
			get
			{
				if (bc21 == null)
				{
					lock (SyncRoot)
					{
						if (bc21 == null)
						{ 
						    bc21 = CreateBandClass(21, IdentityBc21, NameBc21, TechnologyDescriptor);
						}
					}
				}

			    return bc21;
			}
		}

		/// <summary>
		/// Takes fixed ranges (uplink 824.010–849.000 MHz, downlink 869.010–894.000 MHz, 30 kHz
		/// step) rather than deriving them. Its channels come from band class 0: blocks 1–799 and
		/// 991–1023, giving 799 + 33 = 832 per direction.
		/// </summary>
		internal static PairedBand CreateAmericanCellular(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
            Frequency frequencyStep = Mhz(0.03);
            FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(824.010), Mhz(849.000));
            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(869.010), Mhz(894.000));

		    BandDescriptor descriptor
		        = new BandDescriptor(bandIdentity, NameAmericanCellular, frequencyStep, frequencyStep, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          {
		                              // Each block must fit wholly inside one band-class-0 row for
		                              // GetBandChannels to match it. 1–799 and 991–1023 are
		                              // exactly the first two rows, so the 1024–1323 row is left
		                              // out.
		                              BandChannelCollection channels
		                                  = GetBandChannels(0, new Range<int>(1, 799), band.Descriptor, MessageDirection.Uplink);

		                              // Appended after the first block, so the list runs 1–799 and
		                              // then 991–1023.
		                              channels.AddRange(GetBandChannels(0,
		                                                                new Range<int>(991, 1023),
		                                                                band.Descriptor,
		                                                                MessageDirection.Uplink));

		                              return channels;
		                          },
		                          band =>
		                          {
		                              // Same two blocks, with each row asked for downlink centre
		                              // frequencies instead.
		                              BandChannelCollection channels
		                                  = GetBandChannels(0, new Range<int>(1, 799), band.Descriptor, MessageDirection.Downlink);

		                              channels.AddRange(GetBandChannels(0,
		                                                                new Range<int>(991, 1023),
		                                                                band.Descriptor,
		                                                                MessageDirection.Downlink));

		                              return channels;
		                          });
		}

		/// <summary>
		/// Uses the whole single row of band class 1: channels 0–1199, 1200 per direction, with a
		/// 50 kHz step and fixed 1850–1910 / 1930–1990 MHz ranges.
		/// </summary>
		internal static PairedBand CreateAmericanPcs(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
            Frequency frequencyStep = Mhz(0.05);

            FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(1850.00), Mhz(1910.00));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(1930.00), Mhz(1990.00));

		    BandDescriptor descriptor
		        = new BandDescriptor(bandIdentity, NameAmericanPCS, frequencyStep, frequencyStep, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          GetBandChannels(1,
		                                          new Range<int>(0, 1199),
		                                          band.Descriptor,
                                                  MessageDirection.Uplink),
		                          band =>
		                          GetBandChannels(1,
		                                          new Range<int>(0, 1199),
                                                  band.Descriptor,
                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Uses the BandDescriptor overload without steps. Channels come from band class 5: 54–300
		/// fits inside the 1–400 row and 1039–1423 inside the 1039–1473 row, giving 247 + 385 = 632
		/// per direction.
		/// </summary>
		internal static PairedBand CreateMHz450(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
		    FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(451.31), Mhz(458.99));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(461.31), Mhz(468.99));

            BandDescriptor descriptor = new BandDescriptor(bandIdentity, Name450, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          {
		                              // Only the 54–300 slice of the 1–400 row is emitted, because
		                              // GetBandChannels loops over the requested range, not over
		                              // the row's range.
		                              BandChannelCollection channels
                                          = GetBandChannels(5, new Range<int>(54, 300), band.Descriptor, MessageDirection.Uplink);

		                              channels.AddRange(GetBandChannels(5,
		                                                                new Range<int>(1039, 1423),
		                                                                band.Descriptor,
		                                                                MessageDirection.Uplink));

		                              return channels;
		                          },
		                          band =>
		                          {
		                              BandChannelCollection channels
                                          = GetBandChannels(5, new Range<int>(54, 300), band.Descriptor, MessageDirection.Downlink);

		                              channels.AddRange(GetBandChannels(5,
		                                                                new Range<int>(1039, 1423),
		                                                                band.Descriptor,
		                                                                MessageDirection.Downlink));

		                              return channels;
		                          });
		}

		/// <summary>
		/// Takes three band-class-0 blocks, 1–166, 991–1023 and 1024–1323, each inside its own row,
		/// giving 166 + 33 + 300 = 499 channels per direction.
		/// </summary>
		internal static PairedBand CreateJapanese800BC0(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
            Frequency frequencyStep = Mhz(0.030);

            FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(815.04), Mhz(829.98));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(860.04), Mhz(874.98));

		    BandDescriptor descriptor
		        = new BandDescriptor(bandIdentity, NameJapanese800BC0, frequencyStep, frequencyStep, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          {
		                              BandChannelCollection channels
                                          = GetBandChannels(0, new Range<int>(1, 166), band.Descriptor, MessageDirection.Uplink);

		                              channels.AddRange(GetBandChannels(0,
		                                                                new Range<int>(991, 1023),
		                                                                band.Descriptor,
		                                                                MessageDirection.Uplink));

		                              // Channel numbers above 1023 are served by the 1024–1323
		                              // row, which carries its own frequency values in the table.
		                              channels.AddRange(GetBandChannels(0,
		                                                                new Range<int>(1024, 1323),
		                                                                band.Descriptor,
		                                                                MessageDirection.Uplink));

		                              return channels;
		                          },
		                          band =>
		                          {
		                              BandChannelCollection channels
                                          = GetBandChannels(0, new Range<int>(1, 166), band.Descriptor, MessageDirection.Downlink);

		                              channels.AddRange(GetBandChannels(0,
		                                                                new Range<int>(991, 1023),
		                                                                band.Descriptor,
		                                                                MessageDirection.Downlink));

		                              channels.AddRange(GetBandChannels(0,
		                                                                new Range<int>(1024, 1323),
		                                                                band.Descriptor,
		                                                                MessageDirection.Downlink));

		                              return channels;
		                          });
		}

		/// <summary>
		/// Uses only channels 1–799 of band class 3, the first of its four rows, with a 12.5 kHz
		/// step. The fixed downlink range (860–870 MHz) lies below the fixed uplink range (915–925
		/// MHz).
		/// </summary>
		internal static PairedBand CreateJapanese800BC3(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
            Frequency frequencyStep = Mhz(0.0125);

            FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(915.0125), Mhz(924.9875));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(860.0125), Mhz(869.9875));

		    BandDescriptor descriptor
		        = new BandDescriptor(bandIdentity, NameJapanese800BC3, frequencyStep, frequencyStep, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          GetBandChannels(3,
		                                          new Range<int>(1, 799),
		                                          band.Descriptor,
                                                  MessageDirection.Uplink),
		                          band =>
		                          GetBandChannels(3,
		                                          new Range<int>(1, 799),
                                                  band.Descriptor,
                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Uses all 1200 channels of band class 6, with fixed 1920–1979.95 / 2110–2169.95 MHz
		/// ranges and a 50 kHz step.
		/// </summary>
		internal static PairedBand CreateImt2000(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
            Frequency frequencyStep = Mhz(0.05);

            FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(1920.00), Mhz(1979.95));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(2110.00), Mhz(2169.95));

		    BandDescriptor descriptor
		        = new BandDescriptor(bandIdentity, NameIMT2000, frequencyStep, frequencyStep, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          GetBandChannels(6,
		                                          new Range<int>(0, 1199),
		                                          band.Descriptor,
                                                  MessageDirection.Uplink),
		                          band =>
		                          GetBandChannels(6,
		                                          new Range<int>(0, 1199),
                                                  band.Descriptor,
                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Uses channels 0–899 of band class 15, 900 per direction. The descriptor gets no step,
		/// but each channel is still given its row's 50 kHz step in GetBandChannels.
		/// </summary>
		internal static PairedBand CreateAws2100(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
		    FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(1710.00), Mhz(1754.95));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(2110.00), Mhz(2155.00));

		    BandDescriptor descriptor = new BandDescriptor(bandIdentity, NameAws2100, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          GetBandChannels(15,
		                                          new Range<int>(0, 899),
		                                          band.Descriptor,
                                                  MessageDirection.Uplink),
		                          band =>
		                          GetBandChannels(15,
		                                          new Range<int>(0, 899),
                                                  band.Descriptor,
                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Uses band class 10 channels 0–719, which match the first of its two rows only; the
		/// 720–919 row is not used here.
		/// </summary>
		internal static PairedBand CreateExtendedSmr800(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
		    FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(806.00), Mhz(823.975));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(851.000), Mhz(868.975));

		    BandDescriptor descriptor
		        = new BandDescriptor(bandIdentity, NameExtendedSmr800, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          GetBandChannels(10,
		                                          new Range<int>(0, 719),
		                                          band.Descriptor,
                                                  MessageDirection.Uplink),
		                          band =>
		                          GetBandChannels(10,
		                                          new Range<int>(0, 719),
                                                  band.Descriptor,
                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Uses all 1300 channels (0–1299) of band class 14's single row, with fixed ranges 5 MHz
		/// wider at the top than the plain PCS band.
		/// </summary>
		internal static PairedBand CreateExtendedAmericanPcs(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
		    FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(1850.00), Mhz(1915.00));

		    FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(1930.00), Mhz(1995.00));

		    BandDescriptor descriptor = new BandDescriptor(bandIdentity, NameExtendedAmericanPCS, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          GetBandChannels(14,
		                                          new Range<int>(0, 1299),
		                                          band.Descriptor,
                                                  MessageDirection.Uplink),
		                          band =>
		                          GetBandChannels(14,
		                                          new Range<int>(0, 1299),
                                                  band.Descriptor,
                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Uses band class 20 channels 0–680, 681 per direction. The fixed downlink range 1525–1559
		/// MHz sits below the uplink range 1626.5–1660.5 MHz.
		/// </summary>
		internal static PairedBand CreateMHz1600(Guid bandIdentity, TechnologyDescriptor technologyDescriptor)
		{
		    FrequencyRange frequencyRangeUplink = new FrequencyRange(Mhz(1626.500), Mhz(1660.500));

		    FrequencyRange frequencyRangeDownlink = new FrequencyRange(Mhz(1525.000), Mhz(1559.000));

		    BandDescriptor descriptor = new BandDescriptor(bandIdentity, Name1600, technologyDescriptor);

		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
		                          band =>
		                          GetBandChannels(20,
		                                          new Range<int>(0, 680),
		                                          band.Descriptor,
                                                  MessageDirection.Uplink),
		                          band =>
		                          GetBandChannels(20,
		                                          new Range<int>(0, 680),
                                                  band.Descriptor,
                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Derives a band class purely from the table: the step comes from the class's first row,
		/// and each direction's limits are the lowest minimum and highest maximum across all its
		/// rows. First and Aggregate throw InvalidOperationException on an empty sequence, so any
		/// class number passed here needs at least one row.
		/// </summary>
		private static PairedBand CreateBandClass(
                                  int bandClassNumber,
                                  Guid bandIdentity,
                                  Name bandName,
                                  TechnologyDescriptor technologyDescriptor)
		{
		    // Materialised once so First and the four Aggregate passes do not re-filter the whole
		    // table each time.
		    BandClassEntry[] bandClassEntries =
		        BandClassEntries.Where(entry => entry.BandClass == bandClassNumber).ToArray();

		    // Only the first row's step reaches the descriptor; for class 5 that is 25 kHz even
		    // though later rows use 20 kHz or zero.
		    Frequency frequencyStep = bandClassEntries.First().FrequencyStep;

            // The strict comparison keeps the earlier row on a tie. The result is a row, not a
            // frequency, so its range is read again below.
            BandClassEntry minimumUplinkFrequency
                = bandClassEntries.Aggregate((agg, next) => (next.FrequencyRangeUplink.Min < agg.FrequencyRangeUplink.Min
                                                             ? next
                                                             : agg));

            BandClassEntry maximumUplinkFrequency
                = bandClassEntries.Aggregate((agg, next) => (next.FrequencyRangeUplink.Max > agg.FrequencyRangeUplink.Max
                                                             ? next
                                                             : agg));

		    // Minimum and maximum can come from different rows, so the range spans every row of
		    // the class, including any space between rows.
		    FrequencyRange frequencyRangeUplink = new FrequencyRange(
                                        minimumUplinkFrequency.FrequencyRangeUplink.Min,
		                                maximumUplinkFrequency.FrequencyRangeUplink.Max);

            BandClassEntry minimumDownlinkFrequency
                = bandClassEntries.Aggregate((agg, next) => (next.FrequencyRangeDownlink.Min < agg.FrequencyRangeDownlink.Min
                                                                ? next
                                                                : agg));

            BandClassEntry maximumDownlinkFrequency
                = bandClassEntries.Aggregate((agg, next) => (next.FrequencyRangeDownlink.Max > agg.FrequencyRangeDownlink.Max
                                                                ? next
                                                                : agg));

            FrequencyRange frequencyRangeDownlink = new FrequencyRange(
                                        minimumDownlinkFrequency.FrequencyRangeDownlink.Min,
		                                maximumDownlinkFrequency.FrequencyRangeDownlink.Max);

            // The same step is given for both directions.
            BandDescriptor descriptor
		        = new BandDescriptor(bandIdentity, bandName, frequencyStep, frequencyStep, technologyDescriptor);

		    // A null channel range makes GetBandChannels use every row of the class in full; class
		    // 0, for example, yields 799 + 33 + 300 = 1132 channels per direction.
		    return new PairedBand(
		                          descriptor,
                                  frequencyRangeUplink,
                                  frequencyRangeDownlink,
                                  band => GetBandChannels(bandClassNumber,
                                                          null,
                                                          band.Descriptor,
                                                          MessageDirection.Uplink),
		                          band => GetBandChannels(bandClassNumber,
		                                                  null,
		                                                  band.Descriptor,
		                                                  MessageDirection.Downlink));
		}

		/// <summary>
		/// Builds one BandChannel per channel number. With a range, only rows of the class whose
		/// channel range contains the whole requested range are used, and each emits exactly the
		/// requested numbers. A range straddling two rows, such as 700–1000 for class 0, matches no
		/// row and yields an empty collection. With null, every row of the class is used over its
		/// own full range, in table order.
		/// </summary>
		private static BandChannelCollection GetBandChannels(
		    int bandClassNumber,
		    Range<int> channelRange,
		    BandDescriptor bandDescriptor,
		    MessageDirection direction)
		{
		    BandChannelCollection channels = new BandChannelCollection();

		    IEnumerable<BandClassEntry> bandClassEntries = channelRange != null
                                  ? BandClassEntries.Where(entry => entry.BandClass == bandClassNumber &&
		                                                    entry.ChannelRange.Min <= channelRange.Min &&
		                                                    entry.ChannelRange.Max >= channelRange.Max)
		                                  : BandClassEntries.Where(entry => entry.BandClass == bandClassNumber);

		    foreach (BandClassEntry entry in bandClassEntries)
		    {
                // Requested bounds replace the row's bounds; with null, the row's own bounds
                // apply. Both bounds are inclusive, because the loop runs while the number is at
                // most the maximum.
                int minimumChannelNumber = channelRange != null ? channelRange.Min : entry.ChannelRange.Min;

                int maximumChannelNumber = channelRange != null ? channelRange.Max : entry.ChannelRange.Max;

		        for (int channelNumber = minimumChannelNumber; channelNumber <= maximumChannelNumber; channelNumber++)
		        {
                    // Each name is filled in from the shared resource format with the channel
                    // number and the band's name. Invariant culture keeps the number's formatting
                    // independent of the current thread's culture.
                    Name bandChannelName
                        = new Name(string.Format(CultureInfo.InvariantCulture,
                                    Resources.BandNameFormat,
		                            channelNumber,
                                    bandDescriptor.Name.ToString()));

                    BandChannelDescriptor bandChannelDescriptor
                        = new BandChannelDescriptor(bandChannelName, channelNumber, bandDescriptor);

                    BandChannel bandChannel = new BandChannel(bandChannelDescriptor);

                    // The row, not the band, turns the channel number into a centre frequency, so
                    // each channel uses the values of the row it came from.
                    Frequency centerFrequency = entry.CalculateCenterFrequency(channelNumber, direction);

		            // The row's step is passed here, not the descriptor's, so channels from
		            // different rows of one band can get different steps.
		            bandChannel.SetChannelFrequencyRange(centerFrequency, entry.FrequencyStep);

		            channels.Add(bandChannel);
		        }
		    }
		    return channels;
		}

		/// <summary>
		/// Table with one row per channel block: band class, channel range, step, then an integer
		/// and two frequencies kept by the entry. A class may span several rows, and row order
		/// matters: CreateBandClass takes a class's step from its first row, and GetBandChannels
		/// emits channels in row order. Built once under the lock and cached.
		/// </summary>
		private static IEnumerable<BandClassEntry> BandClassEntries
		{
			get
			{
				if (bandClassEntries == null)
				{
					lock (SyncRoot)
					{
						if (bandClassEntries == null)
						{
						    // Rows of one class need not be contiguous, and single-channel rows
						    // are allowed: class 5's last two rows each hold one channel (2017 and
						    // 2018) with a zero step.
						    bandClassEntries = new List<BandClassEntry>
						        {
						            new BandClassEntry(0, Range(1, 799), Mhz(0.030), 0, Mhz(825.000), Mhz(870.000)),
						            new BandClassEntry(0, Range(991, 1023), Mhz(0.030), 1023, Mhz(825.000), Mhz(870.000)),
						            new BandClassEntry(0, Range(1024, 1323), Mhz(0.030), 1024, Mhz(815.040), Mhz(860.040)),
						            new BandClassEntry(1, Range(0, 1199), Mhz(0.050), 0, Mhz(1850.000), Mhz(1930.000)),
						            new BandClassEntry(2, Range(0, 1000), Mhz(0.025), 0, Mhz(889.9875), Mhz(934.9875)),
						            new BandClassEntry(2, Range(1329, 2047), Mhz(0.025), 1328, Mhz(871.9875), Mhz(916.9875)),
						            new BandClassEntry(2, Range(2048, 2108), Mhz(0.025), 2048, Mhz(894.000), Mhz(849.000)),
						            new BandClassEntry(3, Range(1, 799), Mhz(0.0125), 0, Mhz(915.000), Mhz(860.000)),
						            new BandClassEntry(3, Range(801, 1039), Mhz(0.0125), 800, Mhz(898.000), Mhz(843.000)),
						            new BandClassEntry(3, Range(1041, 1199), Mhz(0.0125), 1040, Mhz(887.000), Mhz(832.000)),
						            new BandClassEntry(3, Range(1201, 1600), Mhz(0.0125), 1200, Mhz(893.000), Mhz(838.000)),
						            new BandClassEntry(4, Range(0, 599), Mhz(0.050), 0, Mhz(1750.000), Mhz(1840.000)),
						            new BandClassEntry(5, Range(1, 400), Mhz(0.025), 1, Mhz(450.000), Mhz(460.000)),
						            new BandClassEntry(5, Range(472, 871), Mhz(0.025), 472, Mhz(410.000), Mhz(420.000)),
						            new BandClassEntry(5, Range(1039, 1473), Mhz(0.020), 1024, Mhz(451.000), Mhz(461.010)),
						            new BandClassEntry(5, Range(1536, 1715), Mhz(0.025), 1536, Mhz(479.000), Mhz(489.000)),
						            new BandClassEntry(5, Range(1792, 2016), Mhz(0.020), 1792, Mhz(479.000), Mhz(489.000)),
						            new BandClassEntry(5, Range(2017, 2017), Mhz(0.000), 0, Mhz(451.150), Mhz(467.725)),
						            new BandClassEntry(5, Range(2018, 2018), Mhz(0.000), 0, Mhz(451.475), Mhz(467.725)),
						            new BandClassEntry(6, Range(0, 1199), Mhz(0.050), 0, Mhz(1920.000), Mhz(2110.000)),
						            new BandClassEntry(7, Range(0, 240), Mhz(0.050), 0, Mhz(776.000), Mhz(746.000)),
						            new BandClassEntry(8, Range(0, 1499), Mhz(0.050), 0, Mhz(1710.000), Mhz(1805.000)),
						            new BandClassEntry(9, Range(0, 699), Mhz(0.050), 0, Mhz(880.000), Mhz(925.000)),
						            new BandClassEntry(10, Range(0, 719), Mhz(0.025), 0, Mhz(806.000), Mhz(851.000)),
						            new BandClassEntry(10, Range(720, 919), Mhz(0.025), 720, Mhz(896.000), Mhz(935.000)),
						            new BandClassEntry(11, Range(1, 400), Mhz(0.025), 1, Mhz(450.000), Mhz(460.000)),
						            new BandClassEntry(11, Range(472, 871), Mhz(0.025), 472, Mhz(410.000), Mhz(420.000)),
						            new BandClassEntry(11, Range(1536, 1715), Mhz(0.025), 1536, Mhz(479.000), Mhz(489.000)),
						            new BandClassEntry(12, Range(0, 239), Mhz(0.025), 0, Mhz(870.0125), Mhz(915.0125)),
						            new BandClassEntry(13, Range(0, 1399), Mhz(0.050), 0, Mhz(2500.000), Mhz(2620.000)),
						            new BandClassEntry(14, Range(0, 1299), Mhz(0.050), 0, Mhz(1850.000), Mhz(1930.000)),
						            new BandClassEntry(15, Range(0, 899), Mhz(0.050), 0, Mhz(1710.000), Mhz(2110.000)),
						            new BandClassEntry(16, Range(140, 1459), Mhz(0.050), 0, Mhz(2495.000), Mhz(2617.000)),
						            new BandClassEntry(18, Range(0, 240), Mhz(0.050), 0, Mhz(787.000), Mhz(757.000)),
						            new BandClassEntry(19, Range(0, 360), Mhz(0.050), 0, Mhz(698.000), Mhz(728.000)),
						            new BandClassEntry(20, Range(0, 680), Mhz(0.050), 0, Mhz(1626.500), Mhz(1525.000)),
						            new BandClassEntry(21, Range(0, 200), Mhz(0.050), 0, Mhz(2000.000), Mhz(2190.000)),
						            new BandClassEntry(21, Range(201, 399), Mhz(0.050), 200, Mhz(2010.000), Mhz(2180.000))
						        }.AsEnumerable(); 
						}
					}
				}

				return bandClassEntries;
			}
		}

		/// <summary>
		/// Shorthand for a Frequency in megahertz; every table value and every fixed range in this
		/// class is built through it.
		/// </summary>
		private static Frequency Mhz(double frequency)
		{
			return new Frequency(frequency, Unit.Mhz);
		}

		/// <summary>
		/// Shorthand the table uses for channel ranges, whose bounds GetBandChannels treats as
		/// inclusive.
		/// </summary>
		private static Range<int> Range(int min, int max)
		{
			return new Range<int>(min, max);
		}

        /// <summary>
        /// Runs once, before any static member is first used, so every readonly field, SyncRoot
        /// included, is set before a lazy getter can lock on it or read a name or identity.
        /// </summary>
        static Cdma()
        {
            // Must be assigned before CdmaTechnologyDescriptor, which reads it.
            TechnologyIdentity = new Guid("{7444ab0d-9b49-4bc2-aeaf-1cb076b1156d}");

            IdentityBc0 = new Guid("{0e9320f6-d5e9-4854-892b-1c33c7644e43}");

            IdentityBc1 = new Guid("{79af1b39-9ab2-46a8-b588-f7763c59b113}");

            IdentityBc2 = new Guid("{40b28b9d-8476-416a-8766-2c59c38c7b92}");

            IdentityBc3 = new Guid("{78dd8901-8744-4c19-8137-1e5f578ba23f}");

            IdentityBc4 = new Guid("{3d01bb7f-e709-4972-a162-fee3aea34399}");

            IdentityBc5 = new Guid("{93aa6b72-3b80-418c-aa57-f680b70ba13c}");

            IdentityBc6 = new Guid("{9864592a-faa3-4dc5-ba85-a6569a031de6}");

            IdentityBc7 = new Guid("{0ac341ec-2d83-42d4-9827-0ba2e3ad6639}");

            IdentityBc8 = new Guid("{41f6e7dd-c9f4-417e-9b5c-04b6ad6efa50}");

            IdentityBc9 = new Guid("{717ea4d7-7d8c-479b-bbaa-937d9c77b512}");

            IdentityBc10 = new Guid("{02826b7b-0e79-4747-9601-dac7a70b6cc1}");

            IdentityBc11 = new Guid("{82ea93da-ac8d-402d-95d6-39c1e1cd1007}");

            IdentityBc12 = new Guid("{6e181078-0531-464c-a49d-d65dce08ea0c}");

            IdentityBc13 = new Guid("{f114186c-c04a-42f8-bc73-b4696f9f193d}");

            IdentityBc14 = new Guid("{3d9d293b-157e-4e70-9616-2e6c3d9521f8}");

            IdentityBc15 = new Guid("{0a367baf-35fb-4b64-8cd7-66dce2e7cca1}");

            IdentityBc16 = new Guid("{44437310-2e36-4144-90fa-9df14f6318ef}");

            IdentityBc17 = new Guid("{02f25624-dbfd-4ab4-9186-fbbe6c8a0982}");

            IdentityBc18 = new Guid("{5a832aa7-551c-472e-ade5-58c652f7bfda}");

            IdentityBc19 = new Guid("{7f80b6bd-66bf-4f58-bb2b-9609aefc1000}");

            IdentityBc20 = new Guid("{2ac54f97-185f-4430-af7f-0afe3e099025}");

            IdentityBc21 = new Guid("{35a43a34-c3c1-44c7-b544-80e8ecb7b354}");

            // Plain display text; each name is passed to CreateBandClass and then appears inside
            // every channel name of that band.
            NameBc0 = new Name("cdma Band Class 0 (800 MHz)");

            NameBc1 = new Name("cdma Band Class 1(1900 MHz)");

            NameBc2 = new Name("cdma Band Class 2 (TACS)");

            NameBc3 = new Name("cdma Band Class 3 (JTACS)");

            NameBc4 = new Name("cdma Band Class 4 (Korean PCS)");

            NameBc5 = new Name("cdma Band Class 5 (450 MHz)");

            NameBc6 = new Name("cdma Band Class 6 (IMT–2000)");

            NameBc7 = new Name("cdma Band Class 7 (700 MHz)");

            NameBc8 = new Name("cdma Band Class 8 (1800 MHz)");

            NameBc9 = new Name("cdma Band Class 9 (900 MHz)");

            NameBc10 = new Name("cdma Band Class 10 (US PAMR)");

            NameBc11 = new Name("cdma Band Class 11 (450 MHz Expanded)");

            NameBc12 = new Name("cdma Band Class 12 (Canadian 800 MHz)");

            NameBc13 = new Name("cdma Band Class 13 (2.5 GHz)");

            NameBc14 = new Name("cdma Band Class 14 (Orbcom)");

            NameBc15 = new Name("cdma Band Class 15 (AWS)");

            NameBc16 = new Name("cdma Band Class 16 (US 2.5 GHz)");

            NameBc18 = new Name("cdma Band Class 18 (UMTS 700)");

            NameBc19 = new Name("cdma Band Class 19 (Lower 700)");

            NameBc20 = new Name("cdma Band Class 20 (Digital 1.6 GHz)");

            NameBc21 = new Name("cdma Band Class 21 (IMT–2000 Extension)");

            // Names for the bands built by the internal factory methods, which are kept separate
            // from the numbered band-class names.
            NameAmericanCellular = new Name("CDMA US Cellular (850 MHz)");

            NameAmericanPCS = new Name("CDMA US PCS (1900 MHz)");

            NameIMT2000 = new Name("CDMA IMT-2000 (2 GHz)");

            NameJapanese800BC0 = new Name("CDMA Japan 800 MHz Band Class 0");

            NameJapanese800BC3 = new Name("CDMA Japan 800 MHz Band Class 3");

            Name450 = new Name("CDMA 450 MHz");

            NameAws2100 = new Name("CDMA AWS-1 PCS (2100 MHz)");

            NameExtendedSmr800 = new Name("CDMA Iden Extended SMR (800 MHz)");

            NameExtendedAmericanPCS = new Name("CDMA US PCS (Extended) (1900 MHz)");

            Name1600 = new Name("CDMA 1600 (1.6 GHz)");

            // Named from the RadioTechnology.Cdma value and tied to TechnologyIdentity; every
            // numbered band class receives this same descriptor.
            CdmaTechnologyDescriptor = new TechnologyDescriptor(TechnologyIdentity, new Name(RadioTechnology.Cdma.Name()), RadioTechnology.Cdma);

            // Assigned last, but type initialisation finishes before any getter can run, so its
            // position here does not matter.
            SyncRoot = new object();
        }
	}
}

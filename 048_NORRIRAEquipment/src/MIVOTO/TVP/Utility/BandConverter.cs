/*
 * Translates between NORRIRA band objects and the GSM band flag enums of the common-control layer,
 * in both directions. Single descriptors are matched by equality against the Gsm band constants.
 * The collection overloads fold each element's result: they OR the GsmBandTypes flags or keep the
 * numerically largest Gsm900BandType. The reverse conversions build a new BandCollection from the
 * flags. The three-argument overload lets the Gsm900BandType overload expand the 900 flag into
 * specific variants.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Utility
{
	/// <summary>
	/// Converts a NORRIRA Band to a GsmBandTypes
	/// </summary>
	internal static class BandConverter
	{
		internal static GsmBandTypes ToGsmBandType(this Band band)
		{
			// Delegates to the descriptor overload, so a band and its descriptor yield the same
			// flags.
			return band.Descriptor.ToGsmBandType();
		}

		internal static GsmBandTypes ToGsmBandType(this BandDescriptorCollection bandDescriptors)
		{
			var capability = GsmBandTypes.None;

			// An empty collection leaves capability at None, and duplicate descriptors are
			// harmless because OR is idempotent.
			foreach (NORRIRA.Configuration.SelectableItem<BandDescriptor> bandDescriptor in bandDescriptors)
			{
				capability |= bandDescriptor.Item.ToGsmBandType();
			}

			return capability;
		}

		internal static GsmBandTypes ToGsmBandType(this BandCollection bandCollection)
		{
			var capability = GsmBandTypes.None;

			foreach (var band in bandCollection)
			{
				capability |= band.ToGsmBandType();
			}

			return capability;
		}

		internal static GsmBandTypes ToGsmBandType(this BandDescriptor bandDescriptor)
		{
			var def = GsmBandTypes.None;

			// Matching is by equality with the Gsm band descriptors, so any other descriptor falls
			// through and yields None.
			if (bandDescriptor == Gsm.Band850.Descriptor)
			{
				def = GsmBandTypes.Gsm850Capability;
			}
			else if (bandDescriptor == Gsm.BandE900.Descriptor ||
				bandDescriptor == Gsm.BandP900.Descriptor ||
				bandDescriptor == Gsm.BandR900.Descriptor)
			{
				// The E, P and R 900 variants all collapse into the one Gsm900Capability flag, so
				// the variant is lost here and must come from ToGsm900BandType.
				def = GsmBandTypes.Gsm900Capability;
			}
			else if (bandDescriptor == Gsm.Band1800.Descriptor)
			{
				def = GsmBandTypes.Gsm1800Capability;
			}
			else if (bandDescriptor == Gsm.Band1900.Descriptor)
			{
				def = GsmBandTypes.Gsm1900Capability;
			}

			return def;
		}

		internal static Gsm900BandType ToGsm900BandType(this Band band)
		{
			return band.Descriptor.ToGsm900BandType();
		}

		internal static Gsm900BandType ToGsm900BandType(this BandDescriptor bandDescriptor)
		{
			var def = Gsm900BandType.Undefined;

			if (bandDescriptor == Gsm.BandP900.Descriptor)
			{
				def = Gsm900BandType.PGsmCapability;
			}
			else if (bandDescriptor == Gsm.BandE900.Descriptor)
			{
				def = Gsm900BandType.EGsmCapability;
			}
			else if (bandDescriptor == Gsm.BandR900.Descriptor)
			{
				def = Gsm900BandType.RGsmCapability;
			}

			return def;
		}

		internal static Gsm900BandType ToGsm900BandType(this BandDescriptorCollection bandDescriptors)
		{
			var capability = Gsm900BandType.Undefined;

			foreach (NORRIRA.Configuration.SelectableItem<BandDescriptor> bandDescriptor in bandDescriptors)
			{
				var gsm900BandType = bandDescriptor.Item.ToGsm900BandType();

				// Undefined results are skipped, and among the defined ones the larger integer
				// value wins. A collection holding both the P and R descriptors reports whichever
				// of the two has the higher enum value, whatever the iteration order.
				if (gsm900BandType != Gsm900BandType.Undefined &&
					(capability == Gsm900BandType.Undefined || (int)gsm900BandType > (int)capability))
				{
					capability = gsm900BandType;
				}
			}

			return capability;
		}

		internal static Gsm900BandType ToGsm900BandType(this BandCollection bandCollection)
		{
			var capability = Gsm900BandType.Undefined;

			foreach (var band in bandCollection)
			{
				var gsm900BandType = band.ToGsm900BandType();

				// Uses the same highest-value rule as the descriptor-collection overload.
				if (gsm900BandType != Gsm900BandType.Undefined &&
					(capability == Gsm900BandType.Undefined || (int)gsm900BandType > (int)capability))
				{
					capability = gsm900BandType;
				}
			}

			return capability;
		}

		internal static BandCollection ToBandCollection(this GsmBandTypes gsmTypes)
		{
			BandCollection bandCollection = new BandCollection();

			if (gsmTypes.IsSet(GsmBandTypes.Gsm850Capability))
			{
				bandCollection.Add(Gsm.Band850);
			}

			// Without variant information, the 900 flag always maps back to the E900 band, so a
			// round trip that starts from P900 or R900 returns E900.
			if (gsmTypes.IsSet(GsmBandTypes.Gsm900Capability))
			{
				bandCollection.Add(Gsm.BandE900);
			}

			if (gsmTypes.IsSet(GsmBandTypes.Gsm1800Capability))
			{
				bandCollection.Add(Gsm.Band1800);
			}

			if (gsmTypes.IsSet(GsmBandTypes.Gsm1900Capability))
			{
				bandCollection.Add(Gsm.Band1900);
			}

			return bandCollection;
		}

		internal static BandCollection ToBandCollection(this Gsm900BandType gsm900Type, BandCollectionType type)
		{
			BandCollection bandCollection = new BandCollection();
			switch (type)
			{
				case BandCollectionType.Capability:
					// Capability adds every variant whose enum value does not exceed gsm900Type,
					// so a higher value also brings in the lower variants.
					if (gsm900Type >= Gsm900BandType.PGsmCapability)
						bandCollection.Add(Gsm.BandP900);
					if (gsm900Type >= Gsm900BandType.EGsmCapability)
						bandCollection.Add(Gsm.BandE900);
					if (gsm900Type >= Gsm900BandType.RGsmCapability)
						bandCollection.Add(Gsm.BandR900);
					break;
				// Current adds at most one band, the exact match, so Undefined gives an empty
				// collection.
				case BandCollectionType.Current:
					if (gsm900Type == Gsm900BandType.PGsmCapability)
						bandCollection.Add(Gsm.BandP900);
					else if (gsm900Type == Gsm900BandType.EGsmCapability)
						bandCollection.Add(Gsm.BandE900);
					else if (gsm900Type == Gsm900BandType.RGsmCapability)
						bandCollection.Add(Gsm.BandR900);
					break;
			}
			return bandCollection;
		}

		internal static BandCollection ToBandCollection(GsmBandTypes gsmTypes, Gsm900BandType gsm900Type, BandCollectionType type)
		{
			BandCollection bandCollection = new BandCollection();
			if (gsmTypes.IsSet(GsmBandTypes.Gsm850Capability))
			{
				bandCollection.Add(Gsm.Band850);
			}

			if (gsmTypes.IsSet(GsmBandTypes.Gsm900Capability))
			{
				// The 900 flag expands through gsm900Type, so with Current and an Undefined
				// gsm900Type no 900 band is added even though the flag is set.
				bandCollection.AddRange(gsm900Type.ToBandCollection(type));
			}

			if (gsmTypes.IsSet(GsmBandTypes.Gsm1800Capability))
			{
				bandCollection.Add(Gsm.Band1800);
			}

			if (gsmTypes.IsSet(GsmBandTypes.Gsm1900Capability))
			{
				bandCollection.Add(Gsm.Band1900);
			}

			return bandCollection;
		}

		internal static bool IsSet(this GsmBandTypes bands, GsmBandTypes flags)
		{
			// True only when every bit in flags is present in bands, so passing None returns true
			// for any input.
			return ((bands & flags) == flags);
		}

		/// <summary>
		/// Selects cumulative (Capability) or exact (Current) expansion in the Gsm900BandType
		/// overload.
		/// </summary>
		internal enum BandCollectionType
		{
			Capability,
			Current
		}
    }
}

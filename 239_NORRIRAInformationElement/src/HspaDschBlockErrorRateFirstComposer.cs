/*
 * Builds and sends HSPA downlink block error rate, per-carrier rate and block error count elements
 * from per-carrier and per-MIMO-stream values handed in by derived composers. Most Create methods
 * pack their values into a dictionary keyed by a descriptor's flattened (carrier, stream)
 * coordinate. They wrap it in a new element stamped with the time and provider identity, store it
 * as the latest of its kind and send it. The carrier and stream ranges read from the rate
 * descriptor at construction give the starting coordinates for every key. The OutOfContext methods
 * check those latest elements to decide whether to send a value-less replacement.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

	[ComposesInformationElement(InformationElementIdentity.HspaDschBlockErrorRateFirst)]
	[ComposesInformationElement(InformationElementIdentity.HspaDschBlockErrorRateFirstPerCarrier)]
	[ComposesInformationElement(InformationElementIdentity.HspaDschBlockErrorCountFirst)]
	public abstract class HspaDschBlockErrorRateFirstComposer : Composer
	{
		/// <summary>
		/// Runs the three checks in the order rate, count, per-carrier. Each kind is resent only
		/// when its own latest element passes the check, so one kind can be sent while another is
		/// skipped.
		/// </summary>
		protected void CreateAllOutOfContext(UtcTime utcTime)
		{
			this.CreateBlockErrorRateFirstOutOfContext(utcTime);
			this.CreateBlockErrorCountFirstOutOfContext(utcTime);
			this.CreateBlockErrorRateFirstPerCarrierOutOfContext(utcTime);
		}

		/// <summary>
		/// Places the single value at the lowest carrier and lowest stream, the coordinate
		/// CreateFirstCoordinate builds.
		/// </summary>
		protected void CreateSingleBlockErrorRateFirst(UtcTime utcTime, PercentageValue value)
		{
			var dictionary = new Dictionary<Int32, PercentageValue>();
			var coordinate = this.CreateFirstCoordinate();

			AddValue(dictionary, coordinate, value);

			this.LatestHspaDschBlockErrorRateFirst = new HspaDschBlockErrorRateFirst(utcTime, this.ProviderInstanceIdentity, dictionary);
			this.Send(this.LatestHspaDschBlockErrorRateFirst);
		}

		protected void CreateMimoBlockErrorRateFirst(UtcTime utcTime, IEnumerable<PercentageValue> value)
		{
			var dictionary = new Dictionary<int, PercentageValue>();

			// All values go to the lowest carrier, one per stream starting at the lowest stream
			// index. A null sequence leaves the dictionary empty, and an element with no values is
			// still sent.
			this.UpdateCarrier(value, dictionary, this.carrierRange.Min);

			this.LatestHspaDschBlockErrorRateFirst = new HspaDschBlockErrorRateFirst(utcTime, this.ProviderInstanceIdentity, dictionary);

			this.Send(this.LatestHspaDschBlockErrorRateFirst);
		}

		/// <summary>
		/// Spreads the values across carriers at the lowest stream: with carrierRange.Min 0 and
		/// three values, the keys come from (0, min stream), (1, min stream) and (2, min stream).
		/// Unlike UpdateCarrier, this loop has no null check, so value must not be null.
		/// </summary>
		protected void CreateMultiCarrierBlockErrorRateFirst(UtcTime utcTime, IEnumerable<PercentageValue> value)
		{
			var firstcoordinateCoordinate = this.carrierRange.Min;
			var dictionary = new Dictionary<int, PercentageValue>();

			foreach (var power in value)
			{
				var key = HspaDschBlockErrorRateFirstDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(firstcoordinateCoordinate++, this.mimoStreamRange.Min);

				dictionary[key] = power;
			}

			this.LatestHspaDschBlockErrorRateFirst = new HspaDschBlockErrorRateFirst(utcTime, this.ProviderInstanceIdentity, dictionary);

			this.Send(this.LatestHspaDschBlockErrorRateFirst);
		}

		/// <summary>
		/// Argument n of the four lands on carrier carrierRange.Min + n - 1. A null argument
		/// contributes no keys, so fewer than four carriers can be reported with the same call.
		/// </summary>
		protected void CreateMimoMultiCarrierBlockErrorRateFirst(UtcTime utcTime, IEnumerable<PercentageValue> valueCarrier1, IEnumerable<PercentageValue> valueCarrier2, IEnumerable<PercentageValue> valueCarrier3, IEnumerable<PercentageValue> valueCarrier4)
		{
			var dictionary = new Dictionary<int, PercentageValue>();

			this.UpdateCarrier(valueCarrier1, dictionary, this.carrierRange.Min);
			this.UpdateCarrier(valueCarrier2, dictionary, this.carrierRange.Min + 1);
			this.UpdateCarrier(valueCarrier3, dictionary, this.carrierRange.Min + 2);
			this.UpdateCarrier(valueCarrier4, dictionary, this.carrierRange.Min + 3);

			this.LatestHspaDschBlockErrorRateFirst = new HspaDschBlockErrorRateFirst(utcTime, this.ProviderInstanceIdentity, dictionary);

			this.Send(this.LatestHspaDschBlockErrorRateFirst);
		}

		/// <summary>
		/// Sends a value-less replacement only when the latest rate element passes
		/// IsNotNullAndInContext. Before any rate element has been created, the property is null
		/// and nothing is sent.
		/// </summary>
		protected void CreateBlockErrorRateFirstOutOfContext(UtcTime utcTime)
		{
			if (InformationElement.IsNotNullAndInContext(this.LatestHspaDschBlockErrorRateFirst))
			{
				this.LatestHspaDschBlockErrorRateFirst = new HspaDschBlockErrorRateFirst(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestHspaDschBlockErrorRateFirst);
			}
		}

		/// <summary>
		/// Set only by this class's methods, each time they send; derived composers can read it but
		/// not replace it.
		/// </summary>
		protected HspaDschBlockErrorRateFirst LatestHspaDschBlockErrorRateFirst
		{
			get;
			private set;
		}

		/// <summary>
		/// Unlike the other kinds, the per-carrier values go straight to the element without being
		/// keyed by coordinate.
		/// </summary>
		protected void CreateBlockErrorRateFirstPerCarrier(UtcTime utcTime, IEnumerable<PercentageValue> value)
		{
			this.LatestHspaDschBlockErrorRateFirstPerCarrier = new HspaDschBlockErrorRateFirstPerCarrier(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestHspaDschBlockErrorRateFirstPerCarrier);
		}

		protected void CreateBlockErrorRateFirstPerCarrierOutOfContext(UtcTime utcTime)
		{
			if (InformationElement.IsNotNullAndInContext(this.LatestHspaDschBlockErrorRateFirstPerCarrier))
			{
				this.LatestHspaDschBlockErrorRateFirstPerCarrier = new HspaDschBlockErrorRateFirstPerCarrier(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestHspaDschBlockErrorRateFirstPerCarrier);
			}
		}

		protected HspaDschBlockErrorRateFirstPerCarrier LatestHspaDschBlockErrorRateFirstPerCarrier
		{
			get;
			private set;
		}

		/// <summary>
		/// Keys the count with the same lowest-carrier, lowest-stream coordinate as the single
		/// rate, through AddValue and thus the rate descriptor.
		/// </summary>
		protected void CreateSingleBlockErrorCountFirst(UtcTime utcTime, int value)
		{
			var dictionary = new Dictionary<int, int>();

			AddValue(dictionary, this.CreateFirstCoordinate(), value);

			this.LatestHspaDschBlockErrorCountFirst = new HspaDschBlockErrorCountFirst(utcTime, this.ProviderInstanceIdentity, dictionary);
			this.Send(this.LatestHspaDschBlockErrorCountFirst);
		}

		protected void CreateMimoBlockErrorCountFirst(UtcTime utcTime, IEnumerable<int> value)
		{
			var dictionary = new Dictionary<int, int>();

			this.UpdateCarrier(value, dictionary, this.carrierRange.Min);

			this.LatestHspaDschBlockErrorCountFirst = new HspaDschBlockErrorCountFirst(utcTime, this.ProviderInstanceIdentity, dictionary);

			this.Send(this.LatestHspaDschBlockErrorCountFirst);
		}

		/// <summary>
		/// Same carrier walk as the multi-carrier rate method, but the keys come from the count
		/// descriptor, again at the lowest stream for each successive carrier; value must not be
		/// null.
		/// </summary>
		protected void CreateMultiCarrierBlockErrorCountFirst(UtcTime utcTime, IEnumerable<int> value)
		{
			var firstcoordinateCoordinate = this.carrierRange.Min;
			var dictionary = new Dictionary<int, int>();

			foreach (var power in value)
			{
				var key = HspaDschBlockErrorCountFirstDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(firstcoordinateCoordinate++, this.mimoStreamRange.Min);

				dictionary[key] = power;
			}

			this.LatestHspaDschBlockErrorCountFirst = new HspaDschBlockErrorCountFirst(utcTime, this.ProviderInstanceIdentity, dictionary);

			this.Send(this.LatestHspaDschBlockErrorCountFirst);
		}

		/// <summary>
		/// Same four-carrier layout as the rate version, with null arguments skipped and keys from
		/// the count descriptor.
		/// </summary>
		protected void CreateMimoMultiCarrierBlockErrorCountFirst(UtcTime utcTime, IEnumerable<int> valueCarrier1, IEnumerable<int> valueCarrier2, IEnumerable<int> valueCarrier3, IEnumerable<int> valueCarrier4)
		{
			var dictionary = new Dictionary<int, int>();

			this.UpdateCarrier(valueCarrier1, dictionary, this.carrierRange.Min);
			this.UpdateCarrier(valueCarrier2, dictionary, this.carrierRange.Min + 1);
			this.UpdateCarrier(valueCarrier3, dictionary, this.carrierRange.Min + 2);
			this.UpdateCarrier(valueCarrier4, dictionary, this.carrierRange.Min + 3);

			this.LatestHspaDschBlockErrorCountFirst = new HspaDschBlockErrorCountFirst(utcTime, this.ProviderInstanceIdentity, dictionary);

			this.Send(this.LatestHspaDschBlockErrorCountFirst);
		}

		/// <summary>
		/// Same rule as the rate check: nothing is sent until a count element exists and passes
		/// IsNotNullAndInContext.
		/// </summary>
		protected void CreateBlockErrorCountFirstOutOfContext(UtcTime utcTime)
		{
			if (InformationElement.IsNotNullAndInContext(this.LatestHspaDschBlockErrorCountFirst))
			{
				this.LatestHspaDschBlockErrorCountFirst = new HspaDschBlockErrorCountFirst(utcTime, this.ProviderInstanceIdentity);
				this.Send(this.LatestHspaDschBlockErrorCountFirst);
			}
		}

		protected HspaDschBlockErrorCountFirst LatestHspaDschBlockErrorCountFirst
		{
			get;
			private set;
		}

		/// <summary>
		/// Writes one entry per value for a single carrier, with the stream index counting up from
		/// mimoStreamRange.Min. With carrierIndex 2 and stream min 0, three values get keys for (2,
		/// 0), (2, 1) and (2, 2). The indexer overwrites any entry already stored under the same
		/// key.
		/// </summary>
		private void UpdateCarrier(IEnumerable<PercentageValue> value, IDictionary<int, PercentageValue> dictionary, int carrierIndex)
		{
			if (value != null)
			{
				var streamindex = this.mimoStreamRange.Min;

				foreach (var power in value)
				{
					var key = HspaDschBlockErrorRateFirstDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierIndex, streamindex++);

					dictionary[key] = power;
				}
			}
		}

		/// <summary>
		/// Count overload of the method above: it walks the values the same way, but the keys come
		/// from the count descriptor.
		/// </summary>
		private void UpdateCarrier(IEnumerable<int> value, IDictionary<int, int> dictionary, int carrierIndex)
		{
			if (value != null)
			{
				var streamindex = this.mimoStreamRange.Min;

				foreach (var power in value)
				{
					var key = HspaDschBlockErrorCountFirstDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierIndex, streamindex++);

					dictionary[key] = power;
				}
			}
		}

		/// <summary>
		/// Throws InvalidOperationException unless the rate descriptor has exactly two dimensions.
		/// It then returns [carrierRange.Min, mimoStreamRange.Min] in dimension order.
		/// </summary>
		private int[] CreateFirstCoordinate()
		{
			if (HspaDschBlockErrorRateFirstDescriptor.Instance.NumberOfDimensions != 2)
			{
				throw new InvalidOperationException(SR.HspaDschBlockErrorRateFirstDescriptorMustHaveExactlyTwoDimensions);
			}

			var coordinates = new List<Int32>();

			coordinates.Add(this.carrierRange.Min);

			coordinates.Add(this.mimoStreamRange.Min);

			return coordinates.ToArray();
		}

		/// <summary>
		/// Turns the full coordinate array into one key with the rate descriptor, whatever T is.
		/// Add throws on a duplicate key, which the callers never hit because each starts from an
		/// empty dictionary.
		/// </summary>
		private static void AddValue<T>(IDictionary<int, T> values, Int32[] coordinate, T value)
		{
			var key = HspaDschBlockErrorRateFirstDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(coordinate);

			values.Add(key, value);
		}

		/// <summary>
		/// Reads the valid coordinate ranges of the rate descriptor's dimension 0 (carrier) and
		/// dimension 1 (stream) once. Every key built afterwards, count keys included, starts from
		/// their Min values.
		/// </summary>
		protected HspaDschBlockErrorRateFirstComposer()
		{
			this.carrierRange = HspaDschBlockErrorRateFirstDescriptor.Instance.GetValidDimensionCoordinateRange(0);
			this.mimoStreamRange = HspaDschBlockErrorRateFirstDescriptor.Instance.GetValidDimensionCoordinateRange(1);
		}

		private readonly Range<Int32> carrierRange;
		private readonly Range<Int32> mimoStreamRange;
	}
}

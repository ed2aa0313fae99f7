/*
 * Builds and sends three HSPA DSCH residual block error elements for derived composers to call: a
 * percentage rate and an integer count, both keyed by carrier and MIMO stream, and a per-carrier
 * rate. Each Create method fills a fresh dictionary, turns (carrier, stream) coordinates into int
 * keys and stores the result as the latest element before sending it. Most keys come from the rate
 * descriptor's mapping; the multi-carrier count uses the count descriptor. The out-of-context
 * methods read the stored latest elements to decide whether to send a value-less element.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;

    using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Domain.Refinement;

	[ComposesInformationElement(InformationElementIdentity.HspaDschBlockErrorCountResidual)]
	[ComposesInformationElement(InformationElementIdentity.HspaDschBlockErrorRateResidualPerCarrier)]
	[ComposesInformationElement(InformationElementIdentity.HspaDschBlockErrorRateResidual)]
	public abstract class HspaDschBlockErrorRateResidualComposer : Composer
	{
		/// <summary>
		/// Sends value-less elements in this order: rate, then count, then per-carrier. Each is
		/// sent only if its own latest element passes the in-context check.
		/// </summary>
		protected void CreateAllOutOfContext(UtcTime utcTime)
		{
            CreateBlockErrorRateResidualOutOfContext(utcTime);
            CreateBlockErrorCountResidualOutOfContext(utcTime);
            CreateBlockErrorRateResidualPerCarrierOutOfContext(utcTime);
		}

		/// <summary>
		/// Puts the one value at the first coordinate, carrier 1 and stream 0.
		/// CreateFirstCoordinate throws InvalidOperationException if the descriptor is not
		/// two-dimensional, and then nothing is stored or sent.
		/// </summary>
		protected void CreateSingleBlockErrorRateResidual(UtcTime utcTime, PercentageValue value)
		{
			var values = new Dictionary<int, PercentageValue>();

			int[] coordinate = this.CreateFirstCoordinate();

            AddValue(values, coordinate, value);

            LatestHspaDschBlockErrorRateResidual = new HspaDschBlockErrorRateResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorRateResidual);
		}

		/// <summary>
		/// Handles one carrier with several streams. Every item goes to carrier 1, and stream
		/// indexes count up from 0 in enumeration order, so two items become (1,0) and (1,1). A
		/// null sequence gives an element with an empty dictionary.
		/// </summary>
		protected void CreateMimoBlockErrorRateResidual(UtcTime utcTime, IEnumerable<PercentageValue> value)
		{
			var values = new Dictionary<int, PercentageValue>();

			UpdateCarrier(value, values, this.carrierRange.Min);

			LatestHspaDschBlockErrorRateResidual = new HspaDschBlockErrorRateResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorRateResidual);
		}

		/// <summary>
		/// Handles several carriers with one stream each. The stream stays at 0 while the carrier
		/// index rises from 1 with each item, so three items become (1,0), (2,0) and (3,0).
		/// </summary>
		protected void CreateMultiCarrierBlockErrorRateResidual(UtcTime utcTime, IEnumerable<PercentageValue> value)
		{
			int mimoStreamIndex = this.mimoStreamRange.Min;
			int carrierIndex = this.carrierRange.Min;

			var values = new Dictionary<int, PercentageValue>();

			// Unlike UpdateCarrier, this loop does not skip a null sequence, and foreach over null
			// throws NullReferenceException.
			foreach (var item in value)
			{
				int key = HspaDschBlockErrorRateResidualDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierIndex++, mimoStreamIndex);

				values[key] = item;
			}

			LatestHspaDschBlockErrorRateResidual = new HspaDschBlockErrorRateResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorRateResidual);
		}

		/// <summary>
		/// Each argument holds the stream values of one carrier, carriers 1 to 4 in argument order.
		/// UpdateCarrier skips a null argument, so that carrier gets no keys.
		/// </summary>
		protected void CreateMimoMultiCarrierBlockErrorRateResidual(UtcTime utcTime,
			IEnumerable<PercentageValue> valueCarrier1,
			IEnumerable<PercentageValue> valueCarrier2,
			IEnumerable<PercentageValue> valueCarrier3,
			IEnumerable<PercentageValue> valueCarrier4)
		{
			var values = new Dictionary<int, PercentageValue>();

			UpdateCarrier(valueCarrier1, values, this.carrierRange.Min);
			UpdateCarrier(valueCarrier2, values, this.carrierRange.Min + 1);
			UpdateCarrier(valueCarrier3, values, this.carrierRange.Min + 2);
			UpdateCarrier(valueCarrier4, values, this.carrierRange.Min + 3);

			LatestHspaDschBlockErrorRateResidual = new HspaDschBlockErrorRateResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorRateResidual);
		}

        /// <summary>
        /// A value-less element is sent only when the latest rate element is non-null and in
        /// context, so nothing is sent before the first value has been composed.
        /// </summary>
        protected void CreateBlockErrorRateResidualOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestHspaDschBlockErrorRateResidual))
            {
                LatestHspaDschBlockErrorRateResidual = new HspaDschBlockErrorRateResidual(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschBlockErrorRateResidual);
            }
        }

        /// <summary>
        /// Only the methods of this class set it, and the out-of-context check reads it.
        /// </summary>
        protected HspaDschBlockErrorRateResidual LatestHspaDschBlockErrorRateResidual { get; private set; }

        /// <summary>
        /// The per-carrier element takes the sequence as it is; no coordinate keys are built here.
        /// </summary>
        protected void CreateBlockErrorRateResidualPerCarrier(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            LatestHspaDschBlockErrorRateResidualPerCarrier = new HspaDschBlockErrorRateResidualPerCarrier(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschBlockErrorRateResidualPerCarrier);
        }

        protected void CreateBlockErrorRateResidualPerCarrierOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestHspaDschBlockErrorRateResidualPerCarrier))
            {
                LatestHspaDschBlockErrorRateResidualPerCarrier = new HspaDschBlockErrorRateResidualPerCarrier(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschBlockErrorRateResidualPerCarrier);
            }
        }

        protected HspaDschBlockErrorRateResidualPerCarrier LatestHspaDschBlockErrorRateResidualPerCarrier { get; private set; }

		/// <summary>
		/// Works like CreateSingleBlockErrorRateResidual. As with UpdateCarrier, the key comes from
		/// the rate descriptor's mapping.
		/// </summary>
		protected void CreateSingleBlockErrorCountResidual(UtcTime utcTime, int value)
		{
			var values = new Dictionary<int, int>();

			int[] coordinate = this.CreateFirstCoordinate();

			AddValue(values, coordinate, value);

			LatestHspaDschBlockErrorCountResidual = new HspaDschBlockErrorCountResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorCountResidual);

		}

		protected void CreateMimoBlockErrorCountResidual(UtcTime utcTime, IEnumerable<int> value)
		{
			var values = new Dictionary<int, int>();

			UpdateCarrier(value, values, this.carrierRange.Min);

			LatestHspaDschBlockErrorCountResidual = new HspaDschBlockErrorCountResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorCountResidual);
		}

		/// <summary>
		/// Walks the carriers the same way as the rate version, but the keys come from the count
		/// descriptor.
		/// </summary>
		protected void CreateMultiCarrierBlockErrorCountResidual(UtcTime utcTime, IEnumerable<int> value)
		{
			int mimoStreamIndex = this.mimoStreamRange.Min;
			int carrierIndex = this.carrierRange.Min;

			var values = new Dictionary<int, int>();

			foreach (var item in value)
			{
				int key = HspaDschBlockErrorCountResidualDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierIndex++, mimoStreamIndex);

				values[key] = item;
			}

			LatestHspaDschBlockErrorCountResidual = new HspaDschBlockErrorCountResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorCountResidual);
		}

		protected void CreateMimoMultiCarrierBlockErrorCountResidual(UtcTime utcTime,
			IEnumerable<int> valueCarrier1,
			IEnumerable<int> valueCarrier2,
			IEnumerable<int> valueCarrier3,
			IEnumerable<int> valueCarrier4)
		{
			var values = new Dictionary<int, int>();

			UpdateCarrier(valueCarrier1, values, this.carrierRange.Min);
			UpdateCarrier(valueCarrier2, values, this.carrierRange.Min + 1);
			UpdateCarrier(valueCarrier3, values, this.carrierRange.Min + 2);
			UpdateCarrier(valueCarrier4, values, this.carrierRange.Min + 3);

			LatestHspaDschBlockErrorCountResidual = new HspaDschBlockErrorCountResidual(utcTime, ProviderInstanceIdentity, values);
            Send(LatestHspaDschBlockErrorCountResidual);
		}

		/// <summary>
		/// Applies the same rule as the rate version: send only if the latest count element is
		/// non-null and in context.
		/// </summary>
		protected void CreateBlockErrorCountResidualOutOfContext(UtcTime utcTime)
		{
			if (InformationElement.IsNotNullAndInContext(LatestHspaDschBlockErrorCountResidual))
			{
                LatestHspaDschBlockErrorCountResidual = new HspaDschBlockErrorCountResidual(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschBlockErrorCountResidual);
			}
		}

        protected HspaDschBlockErrorCountResidual LatestHspaDschBlockErrorCountResidual { get; private set; }

		/// <summary>
		/// Shared by the rate and count methods. For a fixed carrier it gives each item the next
		/// stream index from 0, so carrier 3 with two items gives (3,0) and (3,1). The indexer
		/// overwrites any existing key, and the rate descriptor's mapping is used whatever T is.
		/// </summary>
		void UpdateCarrier<T>(IEnumerable<T> value, Dictionary<int, T> dictionary, int carrierIndex)
		{
			if (value != null)
			{
				int mimoStreamIndex = this.mimoStreamRange.Min;

				foreach (var item in value)
				{
					int key = HspaDschBlockErrorRateResidualDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(carrierIndex, mimoStreamIndex++);
					dictionary[key] = item;
				}
			}
		}

		/// <summary>
		/// Returns {1, 0}, the carrier and stream minimums, in the dimension order the descriptor
		/// declares: carrier at index 0, stream at index 1.
		/// </summary>
		int[] CreateFirstCoordinate()
		{
			if (HspaDschBlockErrorRateResidualDescriptor.Instance.NumberOfDimensions != 2)
			{
                throw new InvalidOperationException("This method can only be called when NumberOfDimension = 2.");
			}

			var coordinate = new List<int>();

			coordinate.Add(this.carrierRange.Min);
			coordinate.Add(this.mimoStreamRange.Min);

			return coordinate.ToArray();
		}

		/// <summary>
		/// Add throws ArgumentException on an existing key. The callers pass a new dictionary, so
		/// this single add cannot collide.
		/// </summary>
		static void AddValue<T>(IDictionary<int, T> values, int[] coordinate, T value)
		{
			int key = HspaDschBlockErrorRateResidualDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(coordinate);
			values.Add(key, value);
		}

		#region Members

		/// <summary>
		/// Carriers are numbered 1 to 4, and the four-carrier methods use Min through Min + 3.
		/// </summary>
		readonly Range<int> carrierRange = new Range<int>(1, 4);

		/// <summary>
		/// Streams are numbered from 0, and the MIMO methods count up from Min.
		/// </summary>
		readonly Range<int> mimoStreamRange = new Range<int>(0, 1);

		#endregion
	}
}

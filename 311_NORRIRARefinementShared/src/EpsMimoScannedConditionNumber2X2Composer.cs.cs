/*
 * Abstract base that keeps the latest MIMO condition number per EARFCN and physical cell identity,
 * and emits them as one dictionary per final compose. Subclasses feed samples through AddValue and
 * the Remove methods, and can use BaseComposerTask to receive the scanned cell identity and EARFCN
 * elements, whose latest values are stored. Every change sets a shared flag. OnFinalCompose2
 * clears the flag and maps each possible key of the latest cell identity to a stored sample. If
 * nothing matches, it creates an out-of-context value instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EpsScannedCellIdentity)]
	[ComposerDependency(MessageIdentity.GsmL1EpsMimoScannedConditionNumber2X2)]
	[ComposerDependency(InformationElementIdentity.EpsScannedEarfcn)]
	public abstract class EpsMimoScannedConditionNumber2X2Composer : NORRIRA.InformationElement.EpsMimoScannedConditionNumber2X2Composer
	{
		/// <summary>
		/// Set by every sample change and every received scanned element, and cleared in
		/// OnFinalCompose2, so output is created at most once per final compose after a change.
		/// </summary>
		private bool timeToCreate;

		/// <summary>
		/// Invalid samples are never stored: AddValue removes the entry instead.
		/// </summary>
		private readonly Dictionary<Tuple<Earfcn, int>, MimoConditionNumber> accumulatedSamples;

		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EpsScannedCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsScannedCellIdentity), OnEpsScannedCellIdentity),
					ComposerTaskBuilder.Receive<EpsScannedEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsScannedEarfcn), OnEpsScannedEarfcn));
			}
		}

		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (timeToCreate)
			{
				timeToCreate = false;
				IReadOnlyDictionary<int, MimoConditionNumber> lookupDictionary = BuildIntDictionary();

				// Empty when either latest element is null or out of context, when no samples
				// exist, or when no possible key matches a stored sample.
				if (lookupDictionary.Any())
				{
					base.Create(producerInput.UtcTime, lookupDictionary);
				}
				else
				{
					base.CreateOutOfContext(producerInput.UtcTime);
				}
			}
		}

		/// <summary>
		/// These hide the base methods, so a subclass call triggers an obsolete warning.
		/// OnFinalCompose2 calls the base versions directly.
		/// </summary>
		[Obsolete("Do not use this function, this is handled by OnFinalCompose")]
		protected new void Create(UtcTime utcTime, IReadOnlyDictionary<int, MimoConditionNumber> values)
		{
			base.Create(utcTime, values);
		}

		[Obsolete("Do not use this function, this is handled by OnFinalCompose")]
		protected new void CreateOutOfContext(UtcTime utcTime)
		{
			base.CreateOutOfContext(utcTime);
		}

		protected void AddValue(Earfcn earfcn, int physicalCellIdentity, MimoConditionNumber newValue)
		{
			Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);

			// For example, an invalid value for (earfcn, 5) deletes any earlier value for that
			// pair, and still sets the flag.
			if (newValue.Valid)
			{
				accumulatedSamples[key] = newValue;
			}
			else
			{
				accumulatedSamples.Remove(key);
			}

			timeToCreate = true;
		}

		protected void RemoveValue(Earfcn earfcn, int physicalCellIdentity)
		{
			Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);

			accumulatedSamples.Remove(key);
			timeToCreate = true;
		}

		protected void RemoveValues(Earfcn earfcn)
		{
			// Keys are copied to a list first, because removing entries while enumerating the
			// dictionary would throw.
			List<Tuple<Earfcn, int>> keysToRemove = accumulatedSamples.Where(kvp => kvp.Key.Item1 == earfcn).Select(kvp => kvp.Key).ToList();

			foreach (Tuple<Earfcn, int> key in keysToRemove)
			{
				accumulatedSamples.Remove(key);
				// The flag is set only if at least one key was actually removed.
				timeToCreate = true;
			}
		}

		protected void RemoveAllValues()
		{
			// Clearing an already empty dictionary does not set the flag.
			if (accumulatedSamples.Any())
			{
				accumulatedSamples.Clear();
				timeToCreate = true;
			}
		}

		protected EpsScannedCellIdentity LatestEpsScannedCellIdentity
		{
			get;
			private set;
		}

		protected EpsScannedEarfcn LatestEpsScannedEarfcn
		{
			get;
			private set;
		}

		private IReadOnlyDictionary<int, MimoConditionNumber> BuildIntDictionary()
		{
			var lookupDictionary = new Dictionary<int, MimoConditionNumber>();
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsScannedCellIdentity) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsScannedEarfcn) && accumulatedSamples.Any())
			{
				// Component 0 of each multidimensional key indexes the EARFCN element, and the
				// full key indexes the cell identity element. Matches are stored under the
				// original multidimensional key.
				foreach (var key in LatestEpsScannedCellIdentity.PossibleKeys)
				{
					int scannedKey = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(key, 0);
					Earfcn earfcn = ExtractEarfcn(scannedKey);
					int physicalCellIdentity = ExtractPhysicalCellIdentity(key);

					Tuple<Earfcn, int> newTuple = Tuple.Create(earfcn, physicalCellIdentity);
					MimoConditionNumber newValue;
					if (accumulatedSamples.TryGetValue(newTuple, out newValue))
					{
						lookupDictionary[key] = newValue;
					}
				}
			}
			return lookupDictionary;
		}

		private Earfcn ExtractEarfcn(int earfcnIndex)
		{
			// An unreadable index gives Earfcn.InvalidValue, and an unreadable cell identity gives
			// -1. These tuples are still looked up.
			int? earfcn = LatestEpsScannedEarfcn.ToInt32(earfcnIndex, Unit.NoUnit);
			if (earfcn.HasValue)
			{
				return new Earfcn(earfcn.Value);
			}
			else
			{
				return Earfcn.InvalidValue;
			}
		}

		private int ExtractPhysicalCellIdentity(int scannedKey)
		{
			int? physicalCellIdentity = LatestEpsScannedCellIdentity.ToInt32(scannedKey, Unit.NoUnit);
			if (physicalCellIdentity.HasValue)
			{
				return physicalCellIdentity.Value;
			}
			else
			{
				return -1;
			}
		}

		private void OnEpsScannedEarfcn(EpsScannedEarfcn ie)
		{
			// Set even for in-context updates, because new possible keys change the output.
			timeToCreate = true;
			LatestEpsScannedEarfcn = ie;

			// Out of context discards every sample, so the next final compose creates an
			// out-of-context value.
			if (!ie.InContext)
			{
				RemoveAllValues();
			}
		}

		private void OnEpsScannedCellIdentity(EpsScannedCellIdentity ie)
		{
			timeToCreate = true;
			LatestEpsScannedCellIdentity = ie;

			if (!ie.InContext)
			{
				// remove all intermediate values
				RemoveAllValues();
			}
		}

		protected EpsMimoScannedConditionNumber2X2Composer()
		{
			accumulatedSamples = new Dictionary<Tuple<Earfcn, int>, MimoConditionNumber>();
		}
	}
}

/*
 * Collects Hrnti values per carrier index during a compose cycle. OnFinalCompose2 publishes them
 * as one Hrnti in which each list position is a carrier index. UpdateHrnti, EraseHrnti and
 * EraseAll change the pending dictionary and set isDataModified; the final step does nothing
 * unless that flag is set. It then sends an out-of-context Hrnti when no values remain, or
 * otherwise a new element only if it differs from LatestHrnti. The flag and the dictionary are
 * both cleared after each publishing pass, so carriers must be reported again in every cycle.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

    [ComposerDependency(MessageIdentity.CellParametersEvent)]
	[ComposesInformationElement(InformationElementIdentity.Hrnti)]
    public abstract class HrntiComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Set by any addition, change or removal of a pending carrier value. While it is false,
        /// OnFinalCompose2 skips all work.
        /// </summary>
        private bool isDataModified;
        /// <summary>
        /// Pending values keyed by carrier index. Keys must be non-negative because they become
        /// list positions.
        /// </summary>
        private readonly Dictionary<int, int> currentHrntiValues;
		private Hrnti hrnti;
        #endregion

        #region Properties

        protected Hrnti LatestHrnti
        {
            get
            {
                return hrnti;
            }
            private set
            {
                hrnti = value;
            }
        }

        #endregion

        #region Methods

        #region Open

        /// <summary>
        /// The dictionary is emptied after each publishing pass, so the first update for a carrier
        /// in a new cycle always sets the flag. Suppression of unchanged values happens later, in
        /// CreateIfChanged.
        /// </summary>
        protected void UpdateHrnti(int hrnti, int carrierIndex)
        {
            if (!currentHrntiValues.ContainsKey(carrierIndex))
            {
                isDataModified = true;
            }
            else if (currentHrntiValues[carrierIndex] != hrnti)
            {
                isDataModified = true;
            }

            currentHrntiValues[carrierIndex] = hrnti;
        }

        protected void EraseHrnti(int carrierIndex)
        {
            // The flag is set if the carrier was stored; otherwise it is left as it was.
            this.isDataModified |= this.currentHrntiValues.Remove(carrierIndex);
        }

        protected void EraseAll()
        {
            // The flag is set even when nothing was stored, so the next final compose sends an
            // out-of-context element if the last one was in context.
            this.isDataModified = true;
            this.currentHrntiValues.Clear();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (!isDataModified)
            {
                return;
            }

            var hrntiValues = this.ConvertCurrentToList();

            // An empty list arises after EraseAll, or after every stored carrier was erased.
            if (!hrntiValues.Any())
            {
                this.CreateOutOfContext(producerInput.UtcTime);
            }
            else
            {
                this.CreateIfChanged(producerInput.UtcTime, hrntiValues);
            }

            this.isDataModified = false;
            this.currentHrntiValues.Clear();
        }

        #endregion

        #region Closed

        private void CreateIfChanged(UtcTime utcTime, ICollection<Int32> value)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHrnti) || 
                !LatestHrnti.Value.SequenceEqual(value))
            {
                LatestHrnti = new Hrnti(utcTime, ProviderInstanceIdentity, value);
                Send(LatestHrnti);
            }
        }

		private void CreateOutOfContext(UtcTime utcTime)
		{
			if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHrnti))
			{
				LatestHrnti = new Hrnti(utcTime, ProviderInstanceIdentity);
				Send(LatestHrnti);
			}
		}

        private List<Int32> ConvertCurrentToList()
        {
            var list = new List<int>();

            if (this.currentHrntiValues.Any())
            {
                // Carriers without a value keep -1. With values only for carriers 0 and 2, the
                // list becomes [a, -1, b].
                list = this.CreateAllInvalidList();

                foreach (var pair in this.currentHrntiValues)
                {
                    list[pair.Key] = pair.Value;
                }
            }
            
            return list;
        }

        private List<Int32> CreateAllInvalidList()
        {
            // The length is the highest carrier index plus one, so carrier 1 alone gives length 2
            // and the list [-1, 300]. This is reached only with a non-empty dictionary, since Max
            // throws on an empty sequence.
            var count = this.currentHrntiValues.Keys.Max() + 1;
            var result = new List<int>();

            for (var index = 0; index < count; index++)
            {
                result.Add(-1);
            }

            return result;
        }

        #endregion

        #region Construction

        protected HrntiComposer()
        {
            this.currentHrntiValues = new Dictionary<int, int>();
        }

        #endregion
        #endregion
    }
}

/*
 * Base for composers that emit six HSPA DSCH information elements: ACK, NACK and DTX, each as a
 * count and as a rate. Each Create method builds a new element, stores it as the latest of its
 * kind and then passes it to Send, so the Latest properties hold what was last sent. The
 * out-of-context methods emit a value-less replacement only when the latest element is non-null
 * and in context. The zeroed methods emit a count of 0 and a rate of 0 percent for each key found
 * on the latest ACK count, or else on the latest NACK count. Subclasses call these methods and
 * read the Latest properties, but only this class sets them.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaDschAckCount)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschAckRate)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschNackCount)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschNackRate)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschDtxCount)]
    [ComposesInformationElement(InformationElementIdentity.HspaDschDtxRate)]
    public abstract class HspaDschAckNackDtxRateComposer : global::NORRIRA.Refinement.Composer.Composer
    {
        #region Latest.

        private HspaDschAckCount latestHspaDschAckCount;

        /// <summary>
        /// Null until the first ACK count is created. The private setter lets subclasses read it
        /// but never replace it, and GetLatestCreatedKeysForAnyIe takes its keys from here first.
        /// </summary>
        protected HspaDschAckCount LatestHspaDschAckCount
        {
            get
            {
                return latestHspaDschAckCount;
            }

            private set
            {
                latestHspaDschAckCount = value;
            }
        }

        private HspaDschAckRate latestHspaDschAckRate;

        protected HspaDschAckRate LatestHspaDschAckRate
        {
            get
            {
                return latestHspaDschAckRate;
            }

            private set
            {
                latestHspaDschAckRate = value;
            }
        }

        private HspaDschNackCount latestHspaDschNackCount;

        /// <summary>
        /// Second key source for the zeroed methods, used only when the latest ACK count is null or
        /// not in context.
        /// </summary>
        protected HspaDschNackCount LatestHspaDschNackCount
        {
            get
            {
                return latestHspaDschNackCount;
            }

            private set
            {
                latestHspaDschNackCount = value;
            }
        }

        private HspaDschNackRate latestHspaDschNackRate;

        protected HspaDschNackRate LatestHspaDschNackRate
        {
            get
            {
                return latestHspaDschNackRate;
            }

            private set
            {
                latestHspaDschNackRate = value;
            }
        }

        private HspaDschDtxCount latestHspaDschDtxCount;

        protected HspaDschDtxCount LatestHspaDschDtxCount
        {
            get
            {
                return latestHspaDschDtxCount;
            }

            private set
            {
                latestHspaDschDtxCount = value;
            }
        }

        private HspaDschDtxRate latestHspaDschDtxRate;

        protected HspaDschDtxRate LatestHspaDschDtxRate
        {
            get
            {
                return latestHspaDschDtxRate;
            }

            private set
            {
                latestHspaDschDtxRate = value;
            }
        }

        #endregion

        #region Create out of context.

        /// <summary>
        /// Sends out-of-context replacements for the six elements in a fixed order. Each one is
        /// skipped on its own when its latest element is null or not in context, so a kind that was
        /// never created sends nothing here.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            CreateAckCountOutOfContext(utcTime);
            CreateAckRateOutOfContext(utcTime);
            CreateNackCountOutOfContext(utcTime);
            CreateNackRateOutOfContext(utcTime);
            CreateDtxCountOutOfContext(utcTime);
            CreateDtxRateOutOfContext(utcTime);
        }

        #endregion

        #region Create zeroed.

        /// <summary>
        /// Takes keys from the latest in-context ACK count, falling back to the NACK count; with
        /// neither, nothing is sent. Example: latest ACK count keys {1, 4} give a DTX count {1: 0,
        /// 4: 0}, sent first, then a DTX rate {1: 0 %, 4: 0 %}.
        /// </summary>
        protected void CreateZeroedDtxValues(global::NORRIRA.DataModel.UtcTime time)
        {
            ICollection<int> keys = GetLatestCreatedKeysForAnyIe();
            if (keys != null)
            {
                CreateDschDtxCount(time, CreateNulledCountDictionary(keys));
                CreateDschDtxRate(time, CreateNulledRateDictionary(keys));
            }
        }

        /// <summary>
        /// The key collection is read from the current latest ACK count before CreateDschAckCount
        /// replaces it, and that same collection object feeds both the count and the rate
        /// dictionaries.
        /// </summary>
        protected void CreateZeroedAckValues(global::NORRIRA.DataModel.UtcTime time)
        {
            ICollection<int> keys = GetLatestCreatedKeysForAnyIe();
            if (keys != null)
            {
                CreateDschAckCount(time, CreateNulledCountDictionary(keys));
                CreateDschAckRate(time, CreateNulledRateDictionary(keys));
            }
        }

        /// <summary>
        /// When no in-context ACK count exists, the keys come from the very NACK count that is
        /// about to be replaced.
        /// </summary>
        protected void CreateZeroedNackValues(global::NORRIRA.DataModel.UtcTime time)
        {
            ICollection<int> keys = GetLatestCreatedKeysForAnyIe();
            if (keys != null)
            {
                CreateDschNackCount(time, CreateNulledCountDictionary(keys));
                CreateDschNackRate(time, CreateNulledRateDictionary(keys));
            }
        }
        #endregion

        #region Ack.

        #region Ack count.

        protected void CreateDschAckCount(UtcTime utcTime, IDictionary<int, int> value)
        {
            // Stores before sending, so LatestHspaDschAckCount already refers to this element
            // while Send runs.
            LatestHspaDschAckCount = new HspaDschAckCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschAckCount);
        }

        protected void CreateAckCountOutOfContext(UtcTime utcTime)
        {
            // With no latest ACK count, or one the helper reports as out of context, nothing is
            // built or sent.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschAckCount))
            {
                // Built without a value dictionary. It becomes the latest, so if it counts as out
                // of context, later zeroed calls skip it as a key source.
                LatestHspaDschAckCount = new HspaDschAckCount(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschAckCount);
            }
        }

        #endregion

        #region Ack rate.

        protected void CreateDschAckRate(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            // Same store-then-send order as the count, with one PercentageValue per key.
            LatestHspaDschAckRate = new HspaDschAckRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschAckRate);
        }

        protected void CreateAckRateOutOfContext(UtcTime utcTime)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschAckRate))
            {
                LatestHspaDschAckRate = new HspaDschAckRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschAckRate);
            }
        }
        #endregion

        #endregion

        #region Nack.

        #region Nack count.

        protected void CreateDschNackCount(UtcTime utcTime, IDictionary<int, int> value)
        {
            // Becomes the fallback key source for the zeroed methods when no in-context ACK count
            // exists.
            LatestHspaDschNackCount = new HspaDschNackCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschNackCount);
        }

        protected void CreateNackCountOutOfContext(UtcTime utcTime)
        {
            // Skipped when the latest NACK count is null or not in context.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschNackCount))
            {
                LatestHspaDschNackCount = new HspaDschNackCount(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschNackCount);
            }
        }

        #endregion

        #region Nack rate.

        protected void CreateDschNackRate(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            // Store-then-send, as for the other rates.
            LatestHspaDschNackRate = new HspaDschNackRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschNackRate);
        }

        protected void CreateNackRateOutOfContext(UtcTime utcTime)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschNackRate))
            {
                LatestHspaDschNackRate = new HspaDschNackRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschNackRate);
            }
        }

        #endregion

        #endregion

        #region Dtx.

        #region Dtx count.

        protected void CreateDschDtxCount(UtcTime utcTime, IDictionary<int, int> value)
        {
            // Store-then-send; CreateZeroedDtxValues reaches here with every value set to 0.
            LatestHspaDschDtxCount = new HspaDschDtxCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschDtxCount);
        }

        protected void CreateDtxCountOutOfContext(UtcTime utcTime)
        {
            // Skipped when the latest DTX count is null or not in context.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschDtxCount))
            {
                LatestHspaDschDtxCount = new HspaDschDtxCount(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschDtxCount);
            }
        }

        #endregion

        #region Dtx rate.

        protected void CreateDschDtxRate(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            // Called by CreateZeroedDtxValues right after the count, with the same keys.
            LatestHspaDschDtxRate = new HspaDschDtxRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaDschDtxRate);
        }

        protected void CreateDtxRateOutOfContext(UtcTime utcTime)
        {
            // Skipped when the latest DTX rate is null or not in context.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschDtxRate))
            {
                LatestHspaDschDtxRate = new HspaDschDtxRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschDtxRate);
            }
        }

        #endregion

        #endregion

        #region Utility.

        private ICollection<int> GetLatestCreatedKeysForAnyIe()
        {
            // ACK count keys win; the NACK count is consulted only when the ACK count is null or
            // not in context.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschAckCount))
            {
                return LatestHspaDschAckCount.Value.Keys;
            }

            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschNackCount))
            {
                return LatestHspaDschNackCount.Value.Keys;
            }

            // Null tells the zeroed methods to send nothing. An in-context count with no keys
            // instead returns an empty collection, which leads to empty dictionaries being sent.
            return null;
        }

        private static IDictionary<int, int> CreateNulledCountDictionary(ICollection<int> latestCreatedKeysForAnyIe)
        {
            var result = new Dictionary<int, int>();
            foreach (int key in latestCreatedKeysForAnyIe)
            {
                // Indexer assignment, so a repeated key overwrites instead of throwing; each key
                // maps to 0.
                result[key] = 0;
            }

            return result;
        }

        private static IDictionary<int, PercentageValue> CreateNulledRateDictionary(ICollection<int> latestCreatedKeysForAnyIe)
        {
            var result = new Dictionary<int, PercentageValue>();
            foreach (int key in latestCreatedKeysForAnyIe)
            {
                // A fresh PercentageValue of 0 in the percentage unit is made per key, so no two
                // keys share one object.
                result[key] = new PercentageValue(0, global::NORRIRA.DataModel.Unit.Percentage);
            }

            return result;
        }
        #endregion
    }
}

/*
 * Records a soft handover: the scrambling code added, the code removed, the handover type, and an
 * optional intra-frequency event id. It converts this to and from ComplexEventData under four
 * string keys. Constructors default the missing parts to ScramblingCode.InvalidValue,
 * SoftHandoverTypeValue.Undefined and null, and ToString leaves out the parts that hold these
 * defaults, except the event id. GetHashCode and OnCompareTo use only the two codes and the type,
 * so two instances that differ only in event id hash alike and compare as equal.
 */
using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
    [Serializable]
    public class SoftHandoverInformation : BusinessEntity<SoftHandoverInformation>
    {
        /// <summary>
        /// These four keys must match between Data and the contract constructor; changing one on
        /// only one side would stop that field from round-tripping.
        /// </summary>
        private const string AddedScramblingCodeKey = "AddedScramblingCode";
        private const string RemovedScramblingCodeKey = "RemovedScramblingCode";
        private const string SoftHandoverTypeKey = "SoftHandoverType";
        private const string EventIdIntraFreqValueKey = "EventIdIntraFreqValue";

        private ScramblingCode m_addedScramblingCode;
        private ScramblingCode m_removedScramblingCode;
        private SoftHandoverTypeValue m_softHandoverType;
        /// <summary>
        /// Nullable because an event id may be absent; ToString shows null as "None" and the
        /// contract constructor reads it with the nullable getter.
        /// </summary>
        private EventIDIntraFreq? m_eventIdIntraFreqValue;

        public SoftHandoverInformation()
        {
            AddedScramblingCode = ScramblingCode.InvalidValue;
            RemovedScramblingCode = ScramblingCode.InvalidValue;
            SoftHandoverType = SoftHandoverTypeValue.Undefined;
            EventIdIntraFreqValue = null;
        }

        public SoftHandoverInformation(ScramblingCode addedScramblingCode, ScramblingCode removedScramblingCode, SoftHandoverTypeValue softHandoverType, EventIDIntraFreq? eventIdIntraFreq)
        {
            AddedScramblingCode = addedScramblingCode;
            RemovedScramblingCode = removedScramblingCode;
            SoftHandoverType = softHandoverType;
            EventIdIntraFreqValue = eventIdIntraFreq;
        }

        /// <summary>
        /// For example, passing only an event id gives both codes InvalidValue and type Undefined,
        /// so ToString prints just " IntraVal: " and that id.
        /// </summary>
        public SoftHandoverInformation(EventIDIntraFreq? eventIdIntraFreq)
            : this(ScramblingCode.InvalidValue, ScramblingCode.InvalidValue, SoftHandoverTypeValue.Undefined, eventIdIntraFreq)
        {
        }

        public SoftHandoverInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;

            AddedScramblingCode = data.GetScramblingCode(AddedScramblingCodeKey);
            RemovedScramblingCode = data.GetScramblingCode(RemovedScramblingCodeKey);
            SoftHandoverType = data.GetEnumValue(SoftHandoverTypeKey, SoftHandoverTypeValue.Undefined);
            // The nullable getter here pairs with the generic Add in Data, which writes the
            // nullable value under the same key.
            EventIdIntraFreqValue = data.GetNullableEnumValue<EventIDIntraFreq>(EventIdIntraFreqValueKey);
        }

        public ComplexEventData Data
        {
            get
            {
                ComplexEventData result = new ComplexEventData();

                result.Add(AddedScramblingCodeKey, AddedScramblingCode);
                result.Add(RemovedScramblingCodeKey, RemovedScramblingCode);
                result.Add(SoftHandoverTypeKey, SoftHandoverType);
                // The type argument is given explicitly because the value is a nullable
                // EventIDIntraFreq.
                result.Add<EventIDIntraFreq>(EventIdIntraFreqValueKey, EventIdIntraFreqValue);

                return result;
            }
        }

        public ScramblingCode AddedScramblingCode
        {
            get
            {
                return m_addedScramblingCode;
            }
            private set
            {
                m_addedScramblingCode = value;
            }
        }

        public ScramblingCode RemovedScramblingCode
        {
            get
            {
                return m_removedScramblingCode;
            }
            private set
            {
                m_removedScramblingCode = value;
            }
        }

        public SoftHandoverTypeValue SoftHandoverType
        {
            get
            {
                return m_softHandoverType;
            }
            private set
            {
                m_softHandoverType = value;
            }
        }

        public EventIDIntraFreq? EventIdIntraFreqValue
        {
            get
            {
                return m_eventIdIntraFreqValue;
            }
            private set
            {
                m_eventIdIntraFreqValue = value;
            }
        }


        /// <summary>
        /// Each separator is written before its part, so the output may begin with a space. For
        /// example, with an invalid added code, a valid removed code and type Undefined, the result
        /// is " Removed: &lt;code&gt; IntraVal: None" when no event id is set.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            if (AddedScramblingCode.IsValid)
            {
                builder.Append(String.Format("Added: {0}", AddedScramblingCode));
            }

            if (RemovedScramblingCode.IsValid)
            {
                builder.Append(String.Format(" Removed: {0}", RemovedScramblingCode));
            }

            if (SoftHandoverType != SoftHandoverTypeValue.Undefined)
            {
                builder.Append(" Type: " + ExtendsSoftHandoverTypeValue.StringValue(SoftHandoverType));
            }

            // Unlike the three parts above, the event id line is always appended, with "None" when
            // the value is null.
            builder.Append(" IntraVal: " + (EventIdIntraFreqValue == null ? "None" : EventIdIntraFreqValue.Value.ToString()));

            return builder.ToString();
        }

        /// <summary>
        /// XOR of the hashes of the two codes and the type. The event id is left out, which keeps
        /// the hash consistent with OnCompareTo.
        /// </summary>
        public override int GetHashCode()
        {
            return AddedScramblingCode.GetHashCode() ^ 
                   RemovedScramblingCode.GetHashCode() ^
                   SoftHandoverType.GetHashCode();
        }

        /// <summary>
        /// Compares the added code first, then the removed code, then the type, moving on only when
        /// the previous step ties. A null other gives 1.
        /// </summary>
        protected override int OnCompareTo(SoftHandoverInformation other)
        {
            if (other != null)
            {
                int result = CompareHelper.CompareObject(AddedScramblingCode, other.AddedScramblingCode);
                if (result == 0)
                {
                    result = CompareHelper.CompareObject(RemovedScramblingCode, other.RemovedScramblingCode);
                    if (result == 0)
                    {
                        result = SoftHandoverType.CompareTo(other.SoftHandoverType);
                        if (result == 0)
                        {
                            return 0;
                        }
                    }
                }

                return result;
            }

            return 1;
        }
    }
}

/*
 * Holds one SoftHandoverFailureValue and converts it to and from ComplexEventData under a single
 * key, so the contract constructor reads back what Data writes. ToString, GetHashCode and
 * OnCompareTo all depend only on that one value. ToString goes through the value's StringValue
 * extension.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
    [Serializable]
    public class SoftHandoverFailureInformation : BusinessEntity<SoftHandoverFailureInformation>
    {
        /// <summary>
        /// The same key is used for writing in Data and reading in the contract constructor, so
        /// renaming it here changes both sides together.
        /// </summary>
        private const string SoftHandoverFailureKey = "SoftHandoverFailure";

        private SoftHandoverFailureValue m_softHandoverFailure;

        public SoftHandoverFailureInformation()
        {
            SoftHandoverFailure = SoftHandoverFailureValue.UnknownFailureCause;
        }

        public SoftHandoverFailureInformation(SoftHandoverFailureValue softHandoverFailure)
        {
            SoftHandoverFailure = softHandoverFailure;
        }

        public SoftHandoverFailureInformation(ComplexEventContract contract)
        {
            // Reading contract.Data dereferences the contract, so a null contract throws before
            // any field is set.
            ComplexEventData data = contract.Data;
            // UnknownFailureCause is passed as the fallback, the same value the parameterless
            // constructor uses.
            SoftHandoverFailure = data.GetEnumValue(SoftHandoverFailureKey, SoftHandoverFailureValue.UnknownFailureCause);
        }

        public ComplexEventData Data
        {
            get
            {
                // A new ComplexEventData is built on every get, so changing the returned object
                // does not affect this entity.
                ComplexEventData result = new ComplexEventData();

                result.Add(SoftHandoverFailureKey, SoftHandoverFailure);

                return result;
            }
        }

        public override int GetHashCode()
        {
            return SoftHandoverFailure.GetHashCode();
        }

        public SoftHandoverFailureValue SoftHandoverFailure
        {
            get
            {
                return m_softHandoverFailure;
            }
            private set
            {
                m_softHandoverFailure = value;
            }
        }

        public override string ToString()
        {
            return SoftHandoverFailure.StringValue();
        }

        /// <summary>
        /// Orders by the enum's underlying comparison. A null other ranks this instance after it by
        /// returning 1.
        /// </summary>
        protected override int OnCompareTo(SoftHandoverFailureInformation other)
        {
            if (other != null)
            {
                int result = SoftHandoverFailure.CompareTo(other.SoftHandoverFailure);
                if (result == 0)
                {
                    return 0;
                }

                return result;
            }

            return 1;
        }
    }
}

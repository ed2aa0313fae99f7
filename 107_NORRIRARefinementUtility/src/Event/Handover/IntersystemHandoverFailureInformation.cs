/*
 * Holds which handover kind failed and between which source and target radio technologies, as an
 * immutable entity that can be compared, hashed and printed. Instances come either from the static
 * factories, which fix the target technology and optionally mark the failure as SRVCC, or from a
 * ComplexEventData bag. The Data property writes the three fields back under the same keys the
 * data constructor reads, so an instance survives a round trip through event data. Defaults of
 * Unspecified and None stand for "not known" and are skipped when printing.
 */
using System;
using System.Text;

using NORRIRA.Refinement.Contract;
using NORRIRA.Business;

using NORRIRA.Refinement.Utility.Event;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
    [Serializable]
    public class IntersystemHandoverFailureInformation : BusinessEntity<IntersystemHandoverFailureInformation>
    {
        #region private

        private const string HandoverTypeKey = "HandoverType";
        private const string SourceRadioTechnologyKey = "SourceRadioTechnology";
        private const string TargetRadioTechnologyKey = "TargetRadioTechnology";

        #endregion

        #region static
        /// <summary>
        /// Each factory relies on the private constructor running before the object initializer, so
        /// fields not named here, such as HandoverType, keep their Unspecified default.
        /// </summary>
        public static IntersystemHandoverFailureInformation CreateHandoverToEutranFailure(RadioTechnology sourceTechnology)
        {
            return new IntersystemHandoverFailureInformation
            {
                SourceRadioTechnology = sourceTechnology,
                TargetRadioTechnology = RadioTechnology.Lte
            };
        }

        public static IntersystemHandoverFailureInformation CreateHandoverToWcdmaFailure(RadioTechnology sourceTechnology)
        {
            return new IntersystemHandoverFailureInformation
            {
                SourceRadioTechnology = sourceTechnology,
                TargetRadioTechnology = RadioTechnology.Wcdma
            };
        }

        /// <summary>
        /// The SRVCC factories differ from the plain ones only in setting HandoverType; for
        /// example, a source of Lte with this factory gives SrvccHandover, Lte, Wcdma.
        /// </summary>
        public static IntersystemHandoverFailureInformation CreateSrvccHandoverToWcdmaFailure(RadioTechnology sourceTechnology)
        {
            return new IntersystemHandoverFailureInformation
            {
                HandoverType = IntersystemHandoverType.SrvccHandover,
                SourceRadioTechnology = sourceTechnology,
                TargetRadioTechnology = RadioTechnology.Wcdma
            };
        }

        public static IntersystemHandoverFailureInformation CreateHandoverToGsmFailure(RadioTechnology sourceTechnology)
        {
            return new IntersystemHandoverFailureInformation
            {
                SourceRadioTechnology = sourceTechnology,
                TargetRadioTechnology = RadioTechnology.Gsm
            };
        }

        public static IntersystemHandoverFailureInformation CreateSrvccHandoverToGsmFailure(RadioTechnology sourceTechnology)
        {
            return new IntersystemHandoverFailureInformation
            {
                HandoverType = IntersystemHandoverType.SrvccHandover,
                SourceRadioTechnology = sourceTechnology,
                TargetRadioTechnology = RadioTechnology.Gsm
            };
        }

        #endregion

        #region properties
        /// <summary>
        /// A new ComplexEventData is built on every get, so changes a caller makes to it never
        /// reach this entity.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData eventData = new ComplexEventData();
                eventData.Add(HandoverTypeKey, HandoverType);
                eventData.Add(SourceRadioTechnologyKey, SourceRadioTechnology);
                eventData.Add(TargetRadioTechnologyKey, TargetRadioTechnology);

                return eventData;
            }
        }

        public IntersystemHandoverType HandoverType { get; private set; }

        public RadioTechnology SourceRadioTechnology { get; private set; }

        public RadioTechnology TargetRadioTechnology { get; private set; }
        #endregion

        #region override methods

        /// <summary>
        /// Only fields that differ from their default are printed, one per line, so an entity with
        /// every field at its default prints as an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (HandoverType != IntersystemHandoverType.Unspecified)
                stringBuilder.AppendLine(string.Format("Handover Type: {0}", HandoverType.StringValue()));

            if (SourceRadioTechnology != RadioTechnology.None)
                stringBuilder.AppendLine(string.Format("Source Technology: {0}", SourceRadioTechnology.Name()));

            if (TargetRadioTechnology != RadioTechnology.None)
                stringBuilder.AppendLine(string.Format("Target Technology: {0}", TargetRadioTechnology.Name()));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// XOR of the three enum hashes; swapping source and target gives the same hash, which is
        /// allowed because equal hashes need not mean equal entities.
        /// </summary>
        public override int GetHashCode()
        {
            return HandoverType.GetHashCode() ^ SourceRadioTechnology.GetHashCode() ^ TargetRadioTechnology.GetHashCode();
        }

        #endregion

        #region internal methods

        public IntersystemHandoverFailureInformation(ComplexEventData data) // public: 305's handover events are made from their contract data
        {
            // A key missing from the data falls back to the same defaults the private constructor
            // uses, keeping both ways of building an instance consistent.
            HandoverType = data.GetEnumValue<IntersystemHandoverType>(HandoverTypeKey, IntersystemHandoverType.Unspecified);
            SourceRadioTechnology = data.GetEnumValue<RadioTechnology>(SourceRadioTechnologyKey, RadioTechnology.None);
            TargetRadioTechnology = data.GetEnumValue<RadioTechnology>(TargetRadioTechnologyKey, RadioTechnology.None);
        }

        #endregion

        #region protected methods
        /// <summary>
        /// Orders by handover type first, then source technology, then target technology; each
        /// later comparison only decides when the earlier ones are equal.
        /// </summary>
        protected override int OnCompareTo(IntersystemHandoverFailureInformation other)
        {
            return BusinessEntity.ChainedCompareTo(
                () => this.HandoverType.CompareTo(other.HandoverType),
                () => this.SourceRadioTechnology.CompareTo(other.SourceRadioTechnology),
                () => this.TargetRadioTechnology.CompareTo(other.TargetRadioTechnology));
        }

        #endregion

        #region private methods

        /// <summary>
        /// Private so that outside code must use a factory or the data constructor; it sets the
        /// defaults that ToString and the factories depend on.
        /// </summary>
        private IntersystemHandoverFailureInformation()
        {
            HandoverType = IntersystemHandoverType.Unspecified;
            SourceRadioTechnology = RadioTechnology.None;
            TargetRadioTechnology = RadioTechnology.None;
        }

        #endregion
    }
}

/*
 * Each value holds one inter-RAT frequency, a CDMA channel number, a UARFCN or a GSM ARFCN, plus a
 * tag naming which constructor built it; the other two fields stay null. ToString and GetHashCode
 * read only the field that is set, and OnCompareTo compares the three fields in a fixed order,
 * treating null as smaller than non-null.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Immutable in practice: no member changes a field after construction, although the fields are
    /// not readonly.
    /// </summary>
    public class EpsAnrInterratLteActivatedValue : BusinessEntity<EpsAnrInterratLteActivatedValue>
    {
        private CdmaChannelNumber cdmaChannelNumber;
        private Uarfcn uarfcn;
        private GsmArfcn gsmArfcn;
        private EpsAnrInterratLteActivatedType epsAnrInterratLteActivatedType;

        public EpsAnrInterratLteActivatedValue(CdmaChannelNumber cdmaChannelNumber)
        {
            this.cdmaChannelNumber = cdmaChannelNumber;
            epsAnrInterratLteActivatedType = EpsAnrInterratLteActivatedType.CDMAInterFreq;
        }

        public EpsAnrInterratLteActivatedValue(Uarfcn uarfcn)
        {
            this.uarfcn = uarfcn;
            epsAnrInterratLteActivatedType = EpsAnrInterratLteActivatedType.UTRAInterFreq;
        }

        public EpsAnrInterratLteActivatedValue(GsmArfcn gsmArfcn)
        {
            this.gsmArfcn = gsmArfcn;
            epsAnrInterratLteActivatedType = EpsAnrInterratLteActivatedType.GSMInterFreq;
        }

        public override string ToString()
        {
            var returnString = String.Empty;
            // Every constructor sets the tag to one of the three cases, so the empty string is
            // returned only for a tag value outside them; output looks like "GSMInterFreq , "
            // followed by the ARFCN text.
            switch (epsAnrInterratLteActivatedType)
            {
                case EpsAnrInterratLteActivatedType.GSMInterFreq:
                    returnString = epsAnrInterratLteActivatedType + " , " + gsmArfcn;
                    break;

                case EpsAnrInterratLteActivatedType.UTRAInterFreq:
                    returnString = epsAnrInterratLteActivatedType + " , " + uarfcn;
                    break;

                case EpsAnrInterratLteActivatedType.CDMAInterFreq:
                    returnString = epsAnrInterratLteActivatedType + " , " + cdmaChannelNumber;
                    break;
            }
            return returnString;
        }

        public override int GetHashCode()
        {
            // The tag is not hashed; because only one field is non-null, the result equals that
            // field's hash, and null fields contribute 0.
            return (cdmaChannelNumber == null ? 0 : cdmaChannelNumber.GetHashCode())
                ^ (uarfcn == null ? 0 : uarfcn.GetHashCode())
                ^ (gsmArfcn == null ? 0 : gsmArfcn.GetHashCode());
        }

        protected override int OnCompareTo(EpsAnrInterratLteActivatedValue other)
        {
            // Example: a CDMA value against a UARFCN value gives 1 at the first comparison (left
            // set, right null), so order depends on which kind was built before the number itself
            // is compared.
            return ChainedCompareTo(
                () => CompareEntities(cdmaChannelNumber, other.cdmaChannelNumber),
                () => CompareEntities(uarfcn, other.uarfcn),
                () => CompareEntities(gsmArfcn, other.gsmArfcn));
        }

        /// <summary>
        /// Null-tolerant comparison: both null is 0, a null left is -1 and a null right is 1; only
        /// when both exist is the entity's own CompareTo used.
        /// </summary>
        private static int CompareEntities<T>(T left, T right) where T : BusinessEntity<T>
        {
            if (left == null)
            {
                return right == null ? 0 : -1;
            }

            return right == null ? 1 : left.CompareTo(right);
        }
    }
}

/*
 * Holds the redirect targets of an RRC connection release: one list of GERAN ARFCNs plus five
 * single channel values (FDD UARFCN, TDD UARFCN, EARFCN, CDMA2000 HRPD and 1xRTT channel numbers).
 * Values enter through a field-by-field constructor, a copy constructor or a ComplexEventData map
 * read by string keys. They leave through Data, which writes back under the same keys. Absent
 * targets are stored as an empty list or an InvalidValue sentinel rather than null, so the
 * ordering, formatting and query members can test IsValid or Count directly. Those members decide
 * which targets exist from the same valid-or-non-empty tests.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Properties have private setters and are assigned only in constructors, so after construction
    /// an instance's fields are fixed. The default and value constructors never leave a property
    /// null.
    /// </summary>
    [Serializable]
    public class EutranRrcConnectionReleaseRedirectInformation : BusinessEntity<EutranRrcConnectionReleaseRedirectInformation>, ICloneable<EutranRrcConnectionReleaseRedirectInformation>
    {
        /// <summary>
        /// String keys under which each field is stored in a ComplexEventData. The ComplexEventData
        /// constructor and the Data property both use these keys, so renaming one changes both
        /// directions and stops older maps from being read under the new name.
        /// </summary>
        private const string RedirectEarfcnKey = "RedirectEarfcn";
        private const string RedirectFddUarfcnKey = "RedirectFddUarfcn";
        private const string RedirectTddUarfcnKey = "RedirectTddUarfcn";
        private const string RedirectGeranArfcnKey = "RedirectGeranArfcn";
        private const string RedirectCdma2000HrpdChannelNumberKey = "RedirectCdma2000HrpdChannelNumber";
        private const string RedirectCdma20001xRttChannelNumberKey = "RedirectCdma20001xRttChannelNumber";


        /// <summary>
        /// OnCompareTo
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        protected override int OnCompareTo(EutranRrcConnectionReleaseRedirectInformation other)
        {
            // Fields are compared in a fixed priority: GERAN list, FDD, TDD, EARFCN, HRPD, 1xRTT.
            // The first non-zero result decides. For example, with equal GERAN lists and differing
            // FDD values, the FDD result is returned and the later four fields are never looked
            // at.
            int compareResult = ListComparer.ReadOnlyCollectionCompare<GsmArfcn>(this.RedirectGeranArfcn, other.RedirectGeranArfcn);
            if (compareResult == 0)
            {
                compareResult = CompareToHelper(this.RedirectFddUarfcn, other.RedirectFddUarfcn);
                if (compareResult == 0)
                {
                    compareResult = CompareToHelper(this.RedirectTddUarfcn, other.RedirectTddUarfcn);
                    if (compareResult == 0)
                    {
                        compareResult = CompareToHelper(this.RedirectEarfcn, other.RedirectEarfcn);
                        if (compareResult == 0)
                        {
                            compareResult = CompareToHelper(this.RedirectCdma2000HrpdChannelNumber, other.RedirectCdma2000HrpdChannelNumber);
                            if (compareResult == 0)
                            {
                                compareResult = CompareToHelper(this.RedirectCdma20001xRttChannelNumber, other.RedirectCdma20001xRttChannelNumber);
                            }
                        }
                    }
                }
            }

            return compareResult;
        }

        #region ICloneable<EutranRrcConnectionReleaseRedirectInformation> Members

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>A clone of this EutranRrcConnectionReleaseRedirectInformation</returns>
        public EutranRrcConnectionReleaseRedirectInformation Clone()
        {
            // Delegates to the copy constructor, so cloning and copying follow the same per-field
            // rules.
            return new EutranRrcConnectionReleaseRedirectInformation(this);
        }

        #endregion

        #region ctor
        /// <summary>
        /// Default constructor
        /// </summary>
        public EutranRrcConnectionReleaseRedirectInformation()
        {
            // Sentinels instead of nulls let ToString, HasRedirection and OnCompareTo call
            // IsValid, Any or Count without null checks.
            this.RedirectFddUarfcn = Uarfcn.InvalidValue;
            this.RedirectGeranArfcn = new List<GsmArfcn>().AsReadOnly();
            this.RedirectTddUarfcn = Uarfcn.InvalidValue;
            this.RedirectEarfcn = Earfcn.InvalidValue;
            this.RedirectCdma2000HrpdChannelNumber = CdmaChannelNumber.InvalidValue;
            this.RedirectCdma20001xRttChannelNumber = CdmaChannelNumber.InvalidValue;
        }

        /// <summary>
        /// Construct a EutranRrcConnectionReleaseRedirectInformation object using another
        /// EutranRrcConnectionReleaseRedirectInformation object
        /// </summary>
        /// <param name="source">Source EutranRrcConnectionReleaseRedirectInformation object.</param> 
        public EutranRrcConnectionReleaseRedirectInformation(EutranRrcConnectionReleaseRedirectInformation source)
        {
            if (source == null)
            {
                // Only the source itself is checked. Its fields are read without null checks,
                // relying on the non-null invariant the other constructors keep.
                throw new ArgumentNullException("source");
            }

            // Each field is taken through Clone or CloneHelper.Clone rather than by assigning the
            // source's references directly.
            this.RedirectGeranArfcn = CloneHelper.Clone(source.RedirectGeranArfcn);
            this.RedirectFddUarfcn = source.RedirectFddUarfcn.Clone();
            this.RedirectTddUarfcn = source.RedirectTddUarfcn.Clone();
            this.RedirectEarfcn = source.RedirectEarfcn.Clone();
            this.RedirectCdma2000HrpdChannelNumber = source.RedirectCdma2000HrpdChannelNumber.Clone();
            this.RedirectCdma20001xRttChannelNumber = source.RedirectCdma20001xRttChannelNumber.Clone();
        }

        /// <summary>
        /// Construct a EutranRrcConnectionReleaseRedirectInformation object
        /// </summary>
        /// <param name="geranArfcn">A ReadOnlyCollection object which contains the radio frequency to be measured; can be null</param>
        /// <param name="fddUarfcn">A Uarfcn object contains the radio frequency to be measured; can be null</param>
        /// <param name="tddUarfcn">A Uarfcn object contains the radio frequency to be measured; can be null</param>
        /// <param name="earfcn">A Earfcn object contains the radio frequency to be measured; can be null</param>
        /// <param name="hrpdChannelNumber">A CdmaChannelNumber object contains the radio frequency to be measured; can be null</param>
        /// <param name="rttChannelNumber">A CdmaChannelNumber object contains the radio frequency to be measured; can be null</param>
        public EutranRrcConnectionReleaseRedirectInformation(ReadOnlyCollection<GsmArfcn> geranArfcn,
                                                             Uarfcn fddUarfcn, Uarfcn tddUarfcn, Earfcn earfcn,
                                                             CdmaChannelNumber hrpdChannelNumber,
                                                             CdmaChannelNumber rttChannelNumber)
        {
            // A null argument means "no redirect to this technology" and is replaced by the empty
            // list or the matching InvalidValue. Callers can therefore pass null for any target
            // they do not want.
            this.RedirectGeranArfcn = geranArfcn != null ? geranArfcn : new List<GsmArfcn>().AsReadOnly();
            this.RedirectFddUarfcn = fddUarfcn != null ? fddUarfcn : Uarfcn.InvalidValue;
            this.RedirectTddUarfcn = tddUarfcn != null ? tddUarfcn : Uarfcn.InvalidValue;
            this.RedirectEarfcn = earfcn != null ? earfcn : Earfcn.InvalidValue;
            this.RedirectCdma2000HrpdChannelNumber = hrpdChannelNumber != null ? hrpdChannelNumber : CdmaChannelNumber.InvalidValue;
            this.RedirectCdma20001xRttChannelNumber = rttChannelNumber != null ? rttChannelNumber : CdmaChannelNumber.InvalidValue;
        }

        /// <summary>
        /// Construct a EutranRrcConnectionReleaseRedirectInformation object
        /// </summary>
        /// <param name="data">The ComplexEventData object used to save data</param>
        public EutranRrcConnectionReleaseRedirectInformation(ComplexEventData data)
        {
            // Each field is read under its key constant. What a Get method returns for a missing
            // key is decided by ComplexEventData, not here.
            this.RedirectGeranArfcn = data.GetGsmArfcnReadOnlyCollection(RedirectGeranArfcnKey);
            this.RedirectFddUarfcn = data.GetUarfcn(RedirectFddUarfcnKey);
            this.RedirectTddUarfcn = data.GetUarfcn(RedirectTddUarfcnKey);
            this.RedirectEarfcn = data.GetEarfcn(RedirectEarfcnKey);
            this.RedirectCdma2000HrpdChannelNumber = data.GetCdmaChannelNumber(RedirectCdma2000HrpdChannelNumberKey);
            this.RedirectCdma20001xRttChannelNumber = data.GetCdmaChannelNumber(RedirectCdma20001xRttChannelNumberKey);
        }

        #endregion

        #region properties

        /// <summary>
        /// Data
        /// </summary>
        public NORRIRA.Refinement.Contract.ComplexEventData Data
        {
            get
            {
                // Builds a new map on every read, holding the current field objects under the same
                // keys the ComplexEventData constructor reads. This lets a Data value be passed
                // back to that constructor.
                return new NORRIRA.Refinement.Contract.ComplexEventData
                {
                    {RedirectGeranArfcnKey, this.RedirectGeranArfcn},
                    {RedirectFddUarfcnKey, this.RedirectFddUarfcn},
                    {RedirectTddUarfcnKey, this.RedirectTddUarfcn},
                    {RedirectEarfcnKey, this.RedirectEarfcn},
                    {RedirectCdma2000HrpdChannelNumberKey, this.RedirectCdma2000HrpdChannelNumber},
                    {RedirectCdma20001xRttChannelNumberKey, this.RedirectCdma20001xRttChannelNumber},
                };
            }
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Emits one tab-indented line per present target and skips absent ones, so an instance
            // with no redirection yields an empty string.
            StringBuilder sb = new StringBuilder();

            if (this.RedirectGeranArfcn.Any())
            {
                // The GERAN line lists every ARFCN after the label, each preceded by a space, e.g.
                // "\tGERAN: a b" for two entries.
                sb.AppendFormat(CultureInfo.InvariantCulture, "\tGERAN:");
                foreach (var arfcn in this.RedirectGeranArfcn)
                {
                    sb.AppendFormat(CultureInfo.InvariantCulture, " {0}", arfcn.ToString());
                }
                sb.AppendLine();
            }

            if (this.RedirectFddUarfcn.IsValid)
            {
                // FDD and TDD share the label "UTRA : ARFCN", so in the output the two are told
                // apart only by position: FDD first, then TDD.
                sb.AppendFormat("\tUTRA : ARFCN = {0}", this.RedirectFddUarfcn.ToString());
                sb.AppendLine();
            }

            if (this.RedirectTddUarfcn.IsValid)
            {
                sb.AppendFormat("\tUTRA : ARFCN = {0}", this.RedirectTddUarfcn.ToString());
                sb.AppendLine();
            }

            if (this.RedirectEarfcn.IsValid)
            {
                sb.AppendFormat("\tEUTRA : Carrier Frequency = {0}", this.RedirectEarfcn.ToString());
                sb.AppendLine();
            }

            if (this.RedirectCdma2000HrpdChannelNumber.IsValid)
            {
                sb.AppendFormat("\tCDMA2000 HRPD Channel Number = {0}", this.RedirectCdma2000HrpdChannelNumber.ToString());
                sb.AppendLine();
            }

            if (this.RedirectCdma20001xRttChannelNumber.IsValid)
            {
                sb.AppendFormat("\tCDMA2000 1xRTT Channel Number = {0}", this.RedirectCdma20001xRttChannelNumber.ToString());
                sb.AppendLine();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Redirect GERAN Arfcn collection
        /// </summary>
        public ReadOnlyCollection<GsmArfcn> RedirectGeranArfcn { get; private set; }
        /// <summary>
        /// Redirect FDD UARFCN
        /// </summary>
        public Uarfcn RedirectFddUarfcn { get; private set; }
        /// <summary>
        /// Redirect TDD UARFCN
        /// </summary>
        public Uarfcn RedirectTddUarfcn { get; private set; }
        /// <summary>
        /// Redirect EARFCN
        /// </summary>
        public Earfcn RedirectEarfcn { get; private set; }
        /// <summary>
        /// Redirect CDMA2000 HRPD current channel
        /// </summary>
        public CdmaChannelNumber RedirectCdma2000HrpdChannelNumber { get; private set; }
        /// <summary>
        /// Redirect CDMA2000 1XRTT current channel
        /// </summary>
        public CdmaChannelNumber RedirectCdma20001xRttChannelNumber { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a redirection is specified.
        /// </summary>
        public bool HasRedirection
        {
            get
            {
                // True as soon as any of the six targets is present. For example, an instance
                // whose only valid value is the TDD UARFCN still reports true.
                return this.RedirectGeranArfcn.Count > 0 ||
                       this.RedirectFddUarfcn.IsValid ||
                       this.RedirectEarfcn.IsValid ||
                       this.RedirectCdma2000HrpdChannelNumber.IsValid ||
                       this.RedirectCdma20001xRttChannelNumber.IsValid ||
                       this.RedirectTddUarfcn.IsValid;
            }
        }

        /// <summary>
        /// Gets the set of RadioTechnologies to which redirections will be done.
        /// </summary>
        public ReadOnlyCollection<IdentityRepository.RadioTechnology> RedirectTargetTechnologies
        {
            get
            {
                // A new list is built on every read. Entries are added in the fixed order GSM,
                // WCDMA, LTE, CDMA2000_HRPD, CDMA2000_1XRTT. Only five fields are consulted here;
                // the TDD UARFCN adds no entry.
                List<IdentityRepository.RadioTechnology> target_technologies = new List<IdentityRepository.RadioTechnology>();
                if (this.RedirectGeranArfcn.Count > 0)
                {
                    target_technologies.Add(IdentityRepository.RadioTechnology.GSM);
                }
                if (this.RedirectFddUarfcn.IsValid)
                {
                    target_technologies.Add(IdentityRepository.RadioTechnology.WCDMA);
                }
                if (this.RedirectEarfcn.IsValid)
                {
                    target_technologies.Add(IdentityRepository.RadioTechnology.LTE);
                }
                if (this.RedirectCdma2000HrpdChannelNumber.IsValid)
                {
                    target_technologies.Add(IdentityRepository.RadioTechnology.CDMA2000_HRPD);
                }
                if (this.RedirectCdma20001xRttChannelNumber.IsValid)
                {
                    target_technologies.Add(IdentityRepository.RadioTechnology.CDMA2000_1XRTT);
                }
                // Wrapped read-only so callers cannot change the returned set, though each call
                // yields a separate list.
                return new ReadOnlyCollection<IdentityRepository.RadioTechnology>(target_technologies);
            }
        }

        #endregion

        /// <summary>
        /// Get the hashcode of this instance
        /// </summary>
        /// <returns>The hashcode of this instance</returns>
        public override int GetHashCode()
        {
             // XOR combines the six hash codes without regard to position. Two instances whose FDD
             // and TDD values are swapped therefore produce the same hash.
             return this.RedirectGeranArfcn.GetHashCode()
                    ^ this.RedirectFddUarfcn.GetHashCode()
                    ^ this.RedirectTddUarfcn.GetHashCode()
                    ^ this.RedirectEarfcn.GetHashCode()
                    ^ this.RedirectCdma2000HrpdChannelNumber.GetHashCode()
                    ^ this.RedirectCdma20001xRttChannelNumber.GetHashCode();
        }

        /// <summary>
        /// Orders null before non-null. Two nulls compare equal (0); a null this-value against a
        /// non-null other gives -1. A non-null this-value defers entirely to T's CompareTo,
        /// including when otherValue is null.
        /// </summary>
        private static int CompareToHelper<T>(T thisValue, T otherValue) where T : IComparable<T>
        {
            // For a value-type T this test is always false, so such values go straight to
            // CompareTo.
            if (thisValue == null)
            {
                if (otherValue == null)
                {
                    return 0;
                }

                return -1;
            }
            else
            {
                return thisValue.CompareTo(otherValue);
            }
        }
    }
}

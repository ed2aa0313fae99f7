/*
 * Holds a result record of four values: a completion duration, a radio technology, a serving cell
 * string and a nested redirect information object. The setters are private, so the values are
 * fixed once a constructor has run. An instance can start empty with invalid defaults, take
 * explicit values, copy another instance, or read a ComplexEventContract's data by string keys.
 * The Data property writes back the same keys that the contract constructor reads, so the two are
 * counterparts. Ordering compares the fields in a fixed sequence, and hashing combines all four.
 */
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Refinement.Utility
{
    [Serializable]
    public class EutranRrcConnectionReleaseRedirectResultInformation : BusinessEntity<EutranRrcConnectionReleaseRedirectResultInformation>, ICloneable<EutranRrcConnectionReleaseRedirectResultInformation>
    {
        /// <summary>
        /// These keys are shared by the contract constructor and the Data getter, so renaming one
        /// on only one side breaks the round trip between them.
        /// </summary>
        private const string CompletionTimeKey = "CompletionTime";
        private const string SelectedTechnologyKey = "SelectedTechnology";
        private const string ServingCellKey = "ServingCell";
        private const string RedirectInformationKey = "RedirectInformation";

        private Duration completionTime;
        private RadioTechnology selectedTechnology;
        private string servingCell;
        private EutranRrcConnectionReleaseRedirectInformation redirectInformation;


        /// <summary>
        /// The order is completion time, then technology, then serving cell, then redirect
        /// information, and a later field is consulted only when all earlier ones tie; a null other
        /// returns 1, so null sorts before any instance.
        /// </summary>
        protected override int OnCompareTo(EutranRrcConnectionReleaseRedirectResultInformation other)
        {
            int result;
            if (other == null)
            {                
               return 1;                
            }
            else
            {                
                result = CompletionTime.CompareTo(other.CompletionTime);
                if (result == 0)
                {
                    result = SelectedTechnology.CompareTo(other.SelectedTechnology);
                    if (result == 0)
                    {
                        // The reference-typed fields go through CompareToHelper, which tolerates
                        // null on either side instead of dereferencing it.
                        result = CompareToHelper(ServingCell, other.ServingCell);
                        if (result == 0)
                        {
                            result = CompareToHelper(RedirectInformation, other.RedirectInformation);
                        }
                    }
                }
            }
            return result;
        }

        #region ICloneable<EutranRrcConnectionReleaseRedirectResultInformation> Members

        public EutranRrcConnectionReleaseRedirectResultInformation Clone()
        {
            // Clone delegates to the copy constructor, so the copy gets its own cloned Duration
            // and redirect information rather than sharing them.
            EutranRrcConnectionReleaseRedirectResultInformation clone = new EutranRrcConnectionReleaseRedirectResultInformation(this);

            return clone;
        }

        #endregion

        /// <summary>
        /// The defaults use invalid markers and an empty string instead of null, so CompareTo,
        /// GetHashCode and Data can dereference every field.
        /// </summary>
        public EutranRrcConnectionReleaseRedirectResultInformation()
        {
            this.CompletionTime = Duration.InvalidValue;
            this.RedirectInformation = new EutranRrcConnectionReleaseRedirectInformation();
            this.SelectedTechnology = RadioTechnology.Invalid;
            this.ServingCell = String.Empty;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null source; the Duration and redirect information
        /// are cloned, while the enum technology is copied by value.
        /// </summary>
        public EutranRrcConnectionReleaseRedirectResultInformation(EutranRrcConnectionReleaseRedirectResultInformation source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.CompletionTime = source.CompletionTime.Clone();
            this.SelectedTechnology = source.SelectedTechnology;
            this.RedirectInformation = source.RedirectInformation.Clone();
            this.ServingCell = source.ServingCell.Substring(0);
        }

        /// <summary>
        /// Each null argument is replaced by the same default the parameterless constructor uses;
        /// the technology is taken as given, even if Invalid.
        /// </summary>
        public EutranRrcConnectionReleaseRedirectResultInformation(Duration completionTime,
                                                                    RadioTechnology technology,
                                                                    string servingCell,
                                                                    EutranRrcConnectionReleaseRedirectInformation redirectInfo)
        {
            this.CompletionTime = completionTime != null ? completionTime : Duration.InvalidValue;

            this.SelectedTechnology = technology;
            this.ServingCell = servingCell != null ? servingCell : String.Empty;
            this.RedirectInformation = redirectInfo != null ? redirectInfo : new EutranRrcConnectionReleaseRedirectInformation();
        }

        /// <summary>
        /// Each field is read from the contract's data by key, with RadioTechnology.Invalid passed
        /// as the default for the technology; a null contract fails on the first line when Data is
        /// read.
        /// </summary>
        public EutranRrcConnectionReleaseRedirectResultInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;

            this.CompletionTime = data.GetDuration(CompletionTimeKey);
            this.SelectedTechnology = data.GetEnumValue(SelectedTechnologyKey, RadioTechnology.Invalid);
            this.ServingCell = data.GetString(ServingCellKey);
            this.RedirectInformation = new EutranRrcConnectionReleaseRedirectInformation(data.GetComplexEventData(RedirectInformationKey));
        }

        /// <summary>
        /// A fresh ComplexEventData is built on each read, with the redirect information nested as
        /// its own data under its key.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();

                data.Add(CompletionTimeKey, this.CompletionTime);
                data.Add(SelectedTechnologyKey, this.SelectedTechnology);
                data.Add(ServingCellKey, this.ServingCell);
                data.Add(RedirectInformationKey, this.RedirectInformation.Data);

                return data;
            }
        }

        public Duration CompletionTime
        {
            get { return this.completionTime; }

            private set { this.completionTime = value; }
        }

        public RadioTechnology SelectedTechnology
        {
            get { return this.selectedTechnology; }

            private set { this.selectedTechnology = value; }
        }

        public string ServingCell
        {
            get { return this.servingCell; }

            private set { this.servingCell = value; }
        }

        public EutranRrcConnectionReleaseRedirectInformation RedirectInformation
        {
            get { return this.redirectInformation; }

            private set { this.redirectInformation = value; }
        }

        /// <summary>
        /// XORs the four field hashes, which needs every field to be non-null, as the default and
        /// value constructors ensure by substituting defaults.
        /// </summary>
        public override int GetHashCode()
        {
            return this.CompletionTime.GetHashCode() 
               ^ this.SelectedTechnology.GetHashCode()
               ^ this.ServingCell.GetHashCode()
               ^ this.RedirectInformation.GetHashCode();
        }

        /// <summary>
        /// Two nulls compare equal (0) and two non-nulls use CompareTo, but when exactly one side
        /// is null the result is -1 whichever side it is; for example, (null, "a") and ("a", null)
        /// both give -1.
        /// </summary>
        private static int CompareToHelper<T>(T thisValue, T otherValue) where T : IComparable<T>
        {
            if(thisValue == null)
            {
                if (otherValue == null)
                {
                    return 0;
                }            
            }
            else
            {
                if ((object)otherValue != null)
                {
                    return thisValue.CompareTo(otherValue);
                }
            }
            return -1;
        }
    }
}

/*
 * Gives the AqmSessionFailure event its text form and exported properties, each read from the
 * wrapped AqmSessionInformation; its contract conversion and descriptor follow in
 * AqmSessionFailureDescriptor-Generated.cs.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;

    public sealed partial class AqmSessionFailure : Event<AqmSessionFailure, AqmSessionInformation>
    {
        /// <summary>
        /// The text comes from the information's own ToString.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }   
        
        [ExportedProperty]
        public String PhoneNumber
        {
            get { return Value.PhoneNumber; }
        } 

        [ExportedProperty]
		public String LogIndex
        {
            get { return Value.LogIndex; }
        }               

        [ExportedProperty]
		public UtcTime SynchTime
        {
            get { return Value.SynchTime; }
        }               

        /// <summary>
        /// SubCause is exported by the failure event but not by AqmSessionComplete, though both
        /// wrap the same information; it is null when no sub-cause is set.
        /// </summary>
        [ExportedProperty]
		public Nullable<Int32> SubCause
        {
            get { return Value.SubCause; }
        }               

        [ExportedProperty]
		public Nullable<NORRIRA.Business.MeasurementType> MeasurementType
        {
            get { return Value.MeasurementType; }
        }               

        [ExportedProperty]
        public String OtherPartyPhoneNumber
        {
            get { return Value.OtherPartyPhoneNumber; }
        }		
    }
}

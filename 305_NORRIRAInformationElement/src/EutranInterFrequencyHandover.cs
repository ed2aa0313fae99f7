/*
 * Pairs four LTE handover events (inter-frequency and intra-frequency, each as success or failure)
 * with singleton descriptors that rebuild each event from a ComplexEventContract. Every event
 * carries an EutranHandoverInfo payload in Value. Its exported properties read straight from that
 * payload, and ToContract turns the payload's Data back into a contract. ToString builds display
 * text from resource format strings under the invariant culture. Successful handovers choose
 * between a completion-time template and a no-completion-time template, while failures append
 * AdditionalInfo instead. Inter-frequency texts carry both source and destination EARFCN;
 * intra-frequency texts carry only the source.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{    
    [ContractType(typeof(ComplexEventContract))]
    [MiscCategory(MiscCategory.ApplicationLayer)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyNameMatchesInformationElementName)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EutranInterFrequencyHandover)]
    public sealed partial class EutranInterFrequencyHandoverDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once by the static constructor and never reassigned, so Instance always returns
        /// the same object.
        /// </summary>
        private static readonly EutranInterFrequencyHandoverDescriptor OneAndOnlyInstance;               
                                    
        public static EutranInterFrequencyHandoverDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast assumes the contract is a ComplexEventContract, matching the ContractType
        /// attribute; any other contract type throws InvalidCastException here instead of producing
        /// an event.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EutranInterFrequencyHandover((ComplexEventContract)contract);
        }

        /// <summary>
        /// A static constructor runs before the type's first use, so Instance is populated before
        /// any caller can read it.
        /// </summary>
        static EutranInterFrequencyHandoverDescriptor()
        {            
            OneAndOnlyInstance = new EutranInterFrequencyHandoverDescriptor();            
        }
    }
    
    public sealed partial class EutranInterFrequencyHandover : Event<EutranInterFrequencyHandover,EutranHandoverInfo>
    {
        /// <summary>
        /// Returns an empty string when there is no payload. With a valid completion time, the
        /// template gets five arguments: source EARFCN, destination EARFCN, from-cell, to-cell and
        /// the time in microseconds. Otherwise a separate template takes only the first four, so
        /// the two resource strings must keep to those placeholder counts.
        /// </summary>
        public override string ToString()
        {
            string message = string.Empty;
            if (Value != null)
            {
                if (Value.CompletionTime.IsValid)
                {
                    // Both the resource lookup and the formatting use the invariant culture, so
                    // this text does not follow the user's UI culture; cell identities are
                    // converted with the invariant culture before being passed in.
                    message = string.Format(CultureInfo.InvariantCulture, Localized.ResourceManager.GetString("INFORMATION_ELEMENT_EUTRAN_INTER_FREQUENCY_HANDOVER_MESSAGE", CultureInfo.InvariantCulture), 
                        Value.SourceEarfcn, Value.DestinationEarfcn, Value.FromCellIdentity.ToString(CultureInfo.InvariantCulture), Value.ToCellIdentity.ToString(CultureInfo.InvariantCulture), Value.CompletionTime.ToString((NORRIRA.DataModel.Unit)(Unit.Microseconds), 1));
                }
                else
                {
                    message = string.Format(CultureInfo.InvariantCulture, Localized.ResourceManager.GetString("INFORMATION_ELEMENT_EUTRAN_INTER_FREQUENCY_HANDOVER_NO_COMPLETION_TIME_MESSAGE", CultureInfo.InvariantCulture), 
                        Value.SourceEarfcn, Value.DestinationEarfcn, Value.FromCellIdentity.ToString(CultureInfo.InvariantCulture), Value.ToCellIdentity.ToString(CultureInfo.InvariantCulture));
                }
            }
            return message;
        }

        /// <summary>
        /// Like every exported getter in these event classes, this assumes Value is set; ToString
        /// is the only member here that checks for a null payload.
        /// </summary>
        [ExportedProperty]
        public Int32 FromCellIdentity
        {
            get
            {
                return Value.FromCellIdentity;
            }
        }

        [ExportedProperty]
        public Int32 ToCellIdentity
        {
            get
            {
                return Value.ToCellIdentity;
            }
        }

        [ExportedProperty]
        public Earfcn SourceEarfcn
        {
            get
            {
                return Value.SourceEarfcn;
            }
        }

        [ExportedProperty]
        public Earfcn DestinationEarfcn
        {
            get
            {
                return Value.DestinationEarfcn;
            }
        }

        /// <summary>
        /// Holds an invalid Duration when no completion time was recorded; ToString checks IsValid
        /// to pick its template, and callers using this value need the same check.
        /// </summary>
        [ExportedProperty]
        public Duration CompletionTime
        {
            get
            {
                return Value.CompletionTime;
            }
        }
        
        /// <summary>
        /// Builds the contract from the payload's Data, passing this event along; it runs in the
        /// opposite direction to the descriptor's FromContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [ContractType(typeof(ComplexEventContract))]
    [MiscCategory(MiscCategory.ApplicationLayer)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyNameMatchesInformationElementName)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    public sealed partial class EutranInterFrequencyHandoverFailureDescriptor : EventDescriptor<NotApplicable>
    {        
        /// <summary>
        /// Same singleton pattern as the success descriptor: set once by the static constructor
        /// below.
        /// </summary>
        private static readonly EutranInterFrequencyHandoverFailureDescriptor OneAndOnlyInstance;

        public static EutranInterFrequencyHandoverFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Casts to ComplexEventContract and wraps it in a failure event; a contract of another
        /// type fails the cast.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EutranInterFrequencyHandoverFailure((ComplexEventContract)contract);
        }

        static EutranInterFrequencyHandoverFailureDescriptor()
        {            
            OneAndOnlyInstance = new EutranInterFrequencyHandoverFailureDescriptor();                        
        }
    }

    public sealed partial class EutranInterFrequencyHandoverFailure : Event<EutranInterFrequencyHandoverFailure,EutranHandoverInfo>
    {
        /// <summary>
        /// Failures use a single template with no completion-time branch: source and destination
        /// EARFCN, from-cell, to-cell, then AdditionalInfo as the fifth argument. A null payload
        /// yields an empty string.
        /// </summary>
        public override string ToString()
        {
            string message = string.Empty;
            if (Value != null)
            {
                message = string.Format(CultureInfo.InvariantCulture, Localized.ResourceManager.GetString("INFORMATION_ELEMENT_EUTRAN_INTER_FREQUENCY_HANDOVER_FAILURE_MESSAGE", CultureInfo.InvariantCulture), 
                    Value.SourceEarfcn, Value.DestinationEarfcn, Value.FromCellIdentity.ToString(CultureInfo.InvariantCulture), Value.ToCellIdentity.ToString(CultureInfo.InvariantCulture), Value.AdditionalInfo);
            }
            return message;
        }

        [ExportedProperty]
        public Int32 FromCellIdentity
        {
            get
            {
                return Value.FromCellIdentity;
            }
        }

        [ExportedProperty]
        public Int32 ToCellIdentity
        {
            get
            {
                return Value.ToCellIdentity;
            }
        }

        [ExportedProperty]
        public Earfcn SourceEarfcn
        {
            get
            {
                return Value.SourceEarfcn;
            }
        }

        [ExportedProperty]
        public Earfcn DestinationEarfcn
        {
            get
            {
                return Value.DestinationEarfcn;
            }
        }

        /// <summary>
        /// Exported only on failure events; the success events expose CompletionTime in its place.
        /// </summary>
        [ExportedProperty]
        public string AdditionalInfo
        {
            get
            {
                return Value.AdditionalInfo;
            }
        }
        
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [ContractType(typeof(ComplexEventContract))]
    [MiscCategory(MiscCategory.ApplicationLayer)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyNameMatchesInformationElementName)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EutranIntraFrequencyHandover)]
    public sealed partial class EutranIntraFrequencyHandoverDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton for the intra-frequency descriptor, initialised once by its static
        /// constructor.
        /// </summary>
        private static readonly EutranIntraFrequencyHandoverDescriptor OneAndOnlyInstance;              
        
        public static EutranIntraFrequencyHandoverDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EutranIntraFrequencyHandover((ComplexEventContract)contract);
        }

        static EutranIntraFrequencyHandoverDescriptor()
        {                  
            OneAndOnlyInstance = new EutranIntraFrequencyHandoverDescriptor();            
        }
    }
    
    public sealed partial class EutranIntraFrequencyHandover : Event<EutranIntraFrequencyHandover,EutranHandoverInfo>
    {
        /// <summary>
        /// Same shape as the inter-frequency text but without the destination EARFCN. With a valid
        /// completion time the template takes four arguments (EARFCN, from-cell, to-cell, time in
        /// microseconds), otherwise three, so placeholder indexes differ from the inter-frequency
        /// strings.
        /// </summary>
        public override string ToString()
        {
            string message = string.Empty;
            if(Value != null)
            {
                if(Value.CompletionTime.IsValid)
                {
                    message = string.Format(CultureInfo.InvariantCulture, Localized.ResourceManager.GetString("INFORMATION_ELEMENT_EUTRAN_INTRA_FREQUENCY_HANDOVER_MESSAGE", CultureInfo.InvariantCulture), 
                        Value.SourceEarfcn, Value.FromCellIdentity.ToString(CultureInfo.InvariantCulture), Value.ToCellIdentity.ToString(CultureInfo.InvariantCulture), Value.CompletionTime.ToString((NORRIRA.DataModel.Unit)(Unit.Microseconds),1));
                }
                else
                {
                    message = string.Format(CultureInfo.InvariantCulture, Localized.ResourceManager.GetString("INFORMATION_ELEMENT_EUTRAN_INTRA_FREQUENCY_HANDOVER_NO_COMPLETION_TIME_MESSAGE", CultureInfo.InvariantCulture), 
                        Value.SourceEarfcn, Value.FromCellIdentity.ToString(CultureInfo.InvariantCulture), Value.ToCellIdentity.ToString(CultureInfo.InvariantCulture));
                }
            }
            return message;
        }

        [ExportedProperty]
        public Int32 FromCellIdentity
        {
            get
            {
                return Value.FromCellIdentity;
            }
        }

        [ExportedProperty]
        public Int32 ToCellIdentity
        {
            get
            {
                return Value.ToCellIdentity;
            }
        }

        /// <summary>
        /// Exported under the single name Earfcn and backed by SourceEarfcn; intra-frequency events
        /// do not expose a destination EARFCN.
        /// </summary>
        [ExportedProperty]
        public Earfcn Earfcn
        {
            get
            {
                return Value.SourceEarfcn;
            }
        }

        [ExportedProperty]
        public Duration CompletionTime
        {
            get
            {
                return Value.CompletionTime;
            }
        }
        
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [ContractType(typeof(ComplexEventContract))]
    [MiscCategory(MiscCategory.ApplicationLayer)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyNameMatchesInformationElementName)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    public sealed partial class EutranIntraFrequencyHandoverFailureDescriptor : EventDescriptor<NotApplicable>
    {        
        private static readonly EutranIntraFrequencyHandoverFailureDescriptor OneAndOnlyInstance;
        
        public static EutranIntraFrequencyHandoverFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EutranIntraFrequencyHandoverFailure((ComplexEventContract)contract);
        }

        static EutranIntraFrequencyHandoverFailureDescriptor()
        {            
            OneAndOnlyInstance = new EutranIntraFrequencyHandoverFailureDescriptor();                        
        }
    }

    public sealed partial class EutranIntraFrequencyHandoverFailure : Event<EutranIntraFrequencyHandoverFailure,EutranHandoverInfo>
    {
        /// <summary>
        /// One template with four arguments: EARFCN, from-cell, to-cell and AdditionalInfo. The
        /// result is an empty string when there is no payload.
        /// </summary>
        public override string ToString()
        {
            string message = string.Empty;
            if (Value != null)
            {
                message = string.Format(
                    CultureInfo.InvariantCulture, Localized.ResourceManager.GetString("INFORMATION_ELEMENT_EUTRAN_INTRA_FREQUENCY_HANDOVER_FAILURE_MESSAGE", CultureInfo.InvariantCulture), 
                    Value.SourceEarfcn, Value.FromCellIdentity.ToString(CultureInfo.InvariantCulture), Value.ToCellIdentity.ToString(CultureInfo.InvariantCulture), Value.AdditionalInfo);
            }
            return message;
        }

        [ExportedProperty]
        public Int32 FromCellIdentity
        {
            get
            {
                return Value.FromCellIdentity;
            }
        }

        [ExportedProperty]
        public Int32 ToCellIdentity
        {
            get
            {
                return Value.ToCellIdentity;
            }
        }

        /// <summary>
        /// As in the intra-frequency success event, only the source EARFCN is exported, under the
        /// name Earfcn.
        /// </summary>
        [ExportedProperty]
        public Earfcn Earfcn
        {
            get
            {
                return Value.SourceEarfcn;
            }
        }

        [ExportedProperty]
        public string AdditionalInfo
        {
            get
            {
                return Value.AdditionalInfo;
            }
        }
        
        /// <summary>
        /// Same contract path as the other events: the payload's Data produces the contract for
        /// this event.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}

/*
 * Carries two durations measured after a CSFB call, idle-to-LTE and UMTS SIB19-to-LTE, as an event
 * holding an EutranReselectionAfterCsFallbackInformation payload. A singleton descriptor rebuilds
 * the event from a ComplexEventContract. An abstract composer lets derived composers build the
 * event from a timestamp and a payload and send it. ToString renders the idle-to-LTE time in
 * milliseconds and adds a second line for the SIB19 time only when that duration is valid.
 */
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(ComplexEventContract))]
    [RadioTechnology(RadioTechnology.NotApplicable)]
    [MiscCategory(MiscCategory.ApplicationLayer)]
    [SinglePropertyAccessor(PropertyAccessorType.PropertyNameMatchesInformationElementName)]
    [Group(GroupCategory.NoGroup)]
    [Description(InformationElementIdentity.EutranReselectionTimeAfterCsfbCall)]
    public sealed partial class EutranReselectionTimeAfterCsfbCallDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranReselectionTimeAfterCsfbCallDescriptor OneAndOnlyInstance;

        public static EutranReselectionTimeAfterCsfbCallDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EutranReselectionTimeAfterCsfbCall((ComplexEventContract)contract);
        }

        static EutranReselectionTimeAfterCsfbCallDescriptor()
        {                  
            OneAndOnlyInstance = new EutranReselectionTimeAfterCsfbCallDescriptor();            
        }
    }
    
    public sealed partial class EutranReselectionTimeAfterCsfbCall : Event<EutranReselectionTimeAfterCsfbCall,EutranReselectionAfterCsFallbackInformation>
    {        
        [ExportedProperty]
        public Duration IdleToLteTime
        {
            get
            {
                return Value.IdleToLteTime;
            }
        }

        [ExportedProperty]
        public Duration UmtsSib19ToLteTime
        {
            get
            {
                return Value.UmtsSib19ToLteTime;
            }
        }
        
        /// <summary>
        /// Checks IsValid() rather than testing Value for null. Resources are looked up in
        /// Localized.Culture, and the millisecond unit name is passed as a separate format
        /// argument. Example: a valid idle time with an invalid SIB19 time gives one line with no
        /// trailing newline, while two valid times give two lines.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            if(IsValid())
            {
                builder.AppendFormat(Localized.ResourceManager.GetString("EVENT_ESTIMATED_IDLE_TO_LTE_TIME", Localized.Culture), 
                    Value.IdleToLteTime.ToString(Unit.Milliseconds, 1), ExtendsUnit.Name(Unit.Milliseconds));
                if(Value.UmtsSib19ToLteTime.IsValid)
                {
                    builder.AppendLine();
                    builder.AppendFormat(Localized.ResourceManager.GetString("EVENT_ESTIMATED_UMTS_SIB19_TO_LTE_TIME", Localized.Culture), 
                        Value.UmtsSib19ToLteTime.ToString(Unit.Milliseconds, 1), ExtendsUnit.Name(Unit.Milliseconds));
                }
            }
            return builder.ToString();
        }

        protected override InformationElementContract ToContract()
        {            
            return Value.Data.ToContract(this);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EutranReselectionTimeAfterCsfbCall)]
    public abstract class EutranReselectionTimeAfterCsfbCallComposer : Composer
    {
        protected EutranReselectionTimeAfterCsfbCallComposer()
        {            
        }

        /// <summary>
        /// Stamps the event with the given UTC time and this composer's ProviderInstanceIdentity,
        /// then hands it to Send; derived composers call this once they have built the payload.
        /// </summary>
        protected void CreateEutranReselectionTimeAfterCsfbCall(UtcTime utcTime, EutranReselectionAfterCsFallbackInformation value)
        {
            Send(new EutranReselectionTimeAfterCsfbCall(utcTime, ProviderInstanceIdentity, value));
        }
    }
}

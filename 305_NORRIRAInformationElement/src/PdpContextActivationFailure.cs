/*
 * Defines the PDP context activation failure event, whose value is a Duration, and its singleton
 * descriptor. The event converts to an EventContract<double?> whose payload is the duration in
 * milliseconds, and the descriptor casts such a contract back into an event. A static, settable
 * Timeout of 75 seconds is shared by every instance of the event.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(114768),
     ContractType(typeof(EventContract<double?>)),
     SinglePropertyAccessor(PropertyAccessorType.Value),
     MeasurementCategoryAttribute(MeasurementCategory.GPRS),
     MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class PdpContextActivationFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly PdpContextActivationFailureDescriptor MInstance = new PdpContextActivationFailureDescriptor();   
            
        public static PdpContextActivationFailureDescriptor Instance { get { return MInstance; } }

        #region EventDescriptor members

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Any contract that is not an EventContract<double?> throws InvalidCastException at
            // the cast.
            return new PdpContextActivationFailure(((EventContract<double?>)contract));
        }

        #endregion
    }
    public sealed partial class PdpContextActivationFailure : Event<PdpContextActivationFailure, Duration>
    {
        #region Static Constructor
        
        static PdpContextActivationFailure()
        {
            // 75 times TimeSpan.TicksPerSecond (10,000,000) gives 750,000,000 ticks, which is
            // exactly 75 seconds.
            Timeout = new TimeSpan(75L * TimeSpan.TicksPerSecond);
        }
        
        #endregion

        #region Properties & Constants
       
        /// <summary>
        /// Static with a public setter, so a change applies process-wide to every instance at once.
        /// </summary>
        public static TimeSpan Timeout { get; set; }
        
        [ExportedProperty]
        public Business.Duration Duration { get { return Value; } }
        
        #endregion

        #region Event members

        protected override InformationElementContract ToContract()
        {
            // Passes a delegate rather than a number; each time it is invoked, it converts Value
            // to milliseconds.
            return new EventContract<double?>(this, () => Value.ToDouble(Unit.Millisecond));            
        }
        
        #endregion

        #region Object overrides

        public override String ToString() 
        { 
            return String.Empty; 
        }
        #endregion
    }
}

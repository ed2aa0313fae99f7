/*
 * Holds the PDP context activation time event, whose value is a Duration exposed as
 * ActivationTime. It converts to an EventContract<double?> that carries the duration in
 * milliseconds, and it renders itself with the millisecond unit name.
 */
#region Using Directives
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    public sealed partial class PdpContextActivationTime : Event<PdpContextActivationTime, Duration>
    {
        #region PropertyAccessors

        [ExportedProperty]
        public Duration ActivationTime
        {
            get
            {
                return Value;
            }
        }
        
        #endregion
        
        #region Event members

        protected override InformationElementContract ToContract()
        {
            // The delegate yields milliseconds, the same unit that ToString displays.
            return new EventContract<double?>(this, () => Value.ToDouble(Unit.Millisecond));            
        }
        
        #endregion

        #region Object overrides
        public override String ToString() 
        {
            // Formats the value in milliseconds with the argument 1, then appends a space and the
            // unit's name.
            return Value.ToString(Unit.Millisecond, 1) + " " + Unit.Millisecond.Name();
        }
        #endregion
    }                
}

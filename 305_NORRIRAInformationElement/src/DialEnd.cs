/*
 * Models a dial-end call event whose payload is a DialEndInformation value. ToString and the
 * exported ServiceStatus and CallIndex properties read straight from that value. ToContract passes
 * contract building to the value's Data member, handing over this event so the contract can refer
 * back to it.
 */
using System;

using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.CallControl;
using NORRIRA.Domain.ServiceModel;
using ifc = NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class DialEnd : Event<DialEnd, DialEndInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// These properties are read-only views of Value, so they stay consistent with ToString and
        /// the contract without storing a separate copy.
        /// </summary>
        [ExportedProperty]
        public ServiceStatus ServiceStatus { get { return this.Value.ServiceStatus; } }
        [ExportedProperty]
        public Int32 CallIndex { get { return this.Value.CallIndex; } }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}

/*
 * Defines the EPS RRC state element with its text, integer and contract forms, an in-service test,
 * and an abstract composer that sends it only on change. Derived composers call CreateIfChanged
 * with each new value and CreateOutOfContext when none is available. Both record the last sent
 * element in LatestEpsRrcState, which decides whether the next call sends anything.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System;
    using NORRIRA.Domain.Refinement.Contract;

    public sealed partial class EpsRrcState : InformationElement<EpsRrcState, EpsRrcStateValue>
    {
        #region IInformationElement Members

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (IsValid(key, unit)) 
            {
                return this.Value.StringValue();
            }

            return string.Empty;
        }
        /// <summary>
        /// Returns null when the element is not valid for the key and unit; otherwise it returns
        /// the enumeration's underlying integer.
        /// </summary>
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if(!IsValid(key, unit))
            {
                return null;
            }

            return (int)this.Value;
        }
        #endregion

        #region IEpsRrcState Support Methods

        public bool IsInService()
        {
            return IsInService(this);
        }

        /// <summary>
        /// True only for a non-null, in-context element whose value is Idle or Connected. Any other
        /// value, an out-of-context element or null gives false.
        /// </summary>
        public static bool IsInService(InformationElement<EpsRrcState, EpsRrcStateValue> ie)
        {
			if (IsNotNullAndInContext(ie) && (ie.Value == EpsRrcStateValue.Idle || ie.Value == EpsRrcStateValue.Connected))
            {
                return true;
            }
            return false;
        }
        #endregion

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The contract receives the value as a short through a delegate rather than as a
            // stored number.
            return new InformationElementContract<short>(this, () => (short)this.Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsRrcStateComposer : Composer
    {
        private EpsRrcState latestEpsRrcState;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element has been sent yet or when the last one is already
            // out of context.
            if (LatestEpsRrcState != null)
            {
                if (LatestEpsRrcState.InContext)
                {
                    LatestEpsRrcState = new EpsRrcState(utcTime, ProviderInstanceIdentity);
                    Send(LatestEpsRrcState);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsRrcStateValue value)
        {
            // Create and send if no status exists or status has changed, otherwise drop
            if (this.LatestEpsRrcState == null || !this.LatestEpsRrcState.InContext || this.LatestEpsRrcState.Value.CompareTo(value) != 0)
            {
                // Example: the last element is in context with Idle and Connected arrives, so they
                // compare unequal and an element is sent; Idle again is dropped.
                Create(utcTime, value);
            }
        }

        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                return latestEpsRrcState;
            }
            private set
            {
                this.latestEpsRrcState = value;
            }
        }

        private void Create(UtcTime utcTime, EpsRrcStateValue value)
        {
            this.LatestEpsRrcState = new EpsRrcState(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestEpsRrcState);
        }
    }
}

/*
 * Base for composers that publish GsmBandControl elements carrying a MobileBehaviorModified value.
 * CreateIfChanged sends a new element when no in-context element is stored or when the enum value
 * differs from the stored one. CreateOutOfContext sends a valueless element only while the stored
 * one is in context. The new element is stored before Send, so repeated equal input produces a
 * single element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.GsmBandControl)]
    public abstract class GsmBandControlComposer : Composer
    {
        private GsmBandControl latestGsmBandControl;

        protected void CreateIfChanged(UtcTime utcTime, MobileBehaviorModified value)
        {
            // Boxing to System.Enum lets CompareTo compare the underlying numbers, and zero means
            // equal. With 1 stored, a call with 1 sends nothing and a call with 2 sends.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmBandControl) || ((System.Enum)this.LatestGsmBandControl.Value).CompareTo((object)value) != 0)
            {
                this.LatestGsmBandControl = new GsmBandControl(utcTime, this.ProviderInstanceIdentity, value);

                this.Send(this.LatestGsmBandControl);
            }
        }

        /// <summary>
        /// An empty or already out-of-context stored element makes this call send nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestGsmBandControl))
            {
                this.LatestGsmBandControl = new GsmBandControl(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestGsmBandControl);
            }
        }
        protected GsmBandControl LatestGsmBandControl
        {
            get
            {
                return this.latestGsmBandControl;
            }
            private set
            {
                this.latestGsmBandControl = value;
            }
        }

        protected GsmBandControlComposer()
        {
        }
    }
}

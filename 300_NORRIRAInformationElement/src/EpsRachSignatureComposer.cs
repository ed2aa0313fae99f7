using System;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class EpsRachSignatureComposer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRachSignature)]
    public abstract class EpsRachSignatureComposer : Composer
    {
        /// <summary>
        /// Gets or Sets the LatestEpsRachSignature
        /// </summary>
        /// <value>The LatestEpsRachSignature</value>
        private EpsRachSignature r;

        /// <summary>
        /// Creates if changed.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        /// <param name="value">The value.</param>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Sends unless IsNotNullAndInContext holds and the stored signature equals the new
            // byte. Byte comparison is exact, so any difference triggers a send.
            if (!LatestEpsRachSignature.IsNotNullAndInContext() || LatestEpsRachSignature.Value.CompareTo(value) != 0)
            {
                // The latest element is replaced before Send, so later comparisons use what was
                // just sent.
                LatestEpsRachSignature = new EpsRachSignature(utcTime, base.ProviderInstanceIdentity, value);
                base.Send(LatestEpsRachSignature);
            }
        }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The utcTime.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A marker goes out only when the latest element passes IsNotNullAndInContext, so
            // back-to-back calls send at most one.
            if (LatestEpsRachSignature.IsNotNullAndInContext())
            {
                LatestEpsRachSignature = new EpsRachSignature(utcTime, base.ProviderInstanceIdentity);
                base.Send(LatestEpsRachSignature);
            }
        }

        /// <summary>
        /// Gets the latest eps rach signature.
        /// </summary>
        /// <value>The latest eps rach signature.</value>
        protected EpsRachSignature LatestEpsRachSignature
        {
            get
            {
                return this.r;
            }
            private set
            {
                this.r = value;
            }
        }
    }
}

/*
 * Base for composers of the GSM ciphering key sequence number that suppress duplicate sends by
 * remembering the element last sent. CreateIfChanged sends only when nothing is in context or the
 * integer differs, and CreateOutOfContext sends an element built without a value only while the
 * latest one is in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.GsmCipheringKeySequenceNumber)]
    public abstract class GsmCipheringKeySequenceNumberComposer : Composer
    {
        protected GsmCipheringKeySequenceNumberComposer()
        {
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Example: with 3 in context, a call with 3 sends nothing, while a call with 5 sends a
            // new element and makes 5 the value compared next time.
            if (!InformationElement.IsNotNullAndInContext(this.LatestGsmCipheringKeySequenceNumber) || (this.LatestGsmCipheringKeySequenceNumber.Value.CompareTo(value) != 0))
            {
                this.LatestGsmCipheringKeySequenceNumber = new GsmCipheringKeySequenceNumber(utcTime, base.ProviderInstanceIdentity, value);
                base.Send(this.LatestGsmCipheringKeySequenceNumber);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With nothing sent yet, or after an earlier out-of-context send, no element is sent.
            if (InformationElement.IsNotNullAndInContext(this.LatestGsmCipheringKeySequenceNumber))
            {
                this.LatestGsmCipheringKeySequenceNumber = new GsmCipheringKeySequenceNumber(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestGsmCipheringKeySequenceNumber);
            }
        }

        /// <summary>
        /// Null until the first send; replaced on each send, so it always refers to the element
        /// most recently passed to Send.
        /// </summary>
        protected GsmCipheringKeySequenceNumber LatestGsmCipheringKeySequenceNumber { get; private set; }
    }
}

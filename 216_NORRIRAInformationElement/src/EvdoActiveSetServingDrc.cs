/*
 * Represents the Evdo active set serving DRC as a single byte, with a composer that sends it only
 * when it changes. ToInt32 and ToString ignore key and unit and depend only on IsValid. The
 * composer stores the last element it sent. CreateIfChanged forwards to the private Create when
 * there is a change, and CreateOutOfContext emits a valueless element after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System;
    using System.Globalization;

    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EvdoActiveSetServingDrc : InformationElement<EvdoActiveSetServingDrc, byte>
    {
        /// <summary>
        /// The key and unit arguments are not consulted because the element holds one value; an
        /// invalid element gives null, otherwise the byte is widened to int.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid() == false)
            {
                return null;
            }

            return (int)base.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            // InvariantCulture keeps the digits free of culture-specific formatting; e.g. 12 is
            // written as "12".
            return this.IsValid() == false ? string.Empty : base.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetServingDrc)]
    public abstract class EvdoActiveSetServingDrcComposer : Composer
    {
        private EvdoActiveSetServingDrc evdoActiveSetServingDrc;
        
        protected EvdoActiveSetServingDrc LatestEvdoActiveSetServingDrc
        {
            get
            {
                return this.evdoActiveSetServingDrc;
            }

            private set
            {
                this.evdoActiveSetServingDrc = value;
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Two separate guards, one for no earlier output and one for last output already out
            // of context; in either case nothing is sent.
            if (this.LatestEvdoActiveSetServingDrc == null)
            {
                return;
            }

            if (this.LatestEvdoActiveSetServingDrc.InContext == false)
            {
                // The output informationElement has been sent. It should be sent out again only if a new input is received.
                return;
            }

            this.LatestEvdoActiveSetServingDrc = new EvdoActiveSetServingDrc(utcTime, base.ProviderInstanceIdentity);
            this.Send(this.LatestEvdoActiveSetServingDrc);
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Sends when nothing has been sent yet, when the last element is out of context, or
            // when the byte differs. For example, with an in-context 5 stored, a new 5 is dropped
            // and a 7 is sent.
            if (this.LatestEvdoActiveSetServingDrc == null || this.LatestEvdoActiveSetServingDrc.InContext == false || this.LatestEvdoActiveSetServingDrc.Value.CompareTo(value) != 0)
            {
                 this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Private, so derived composers must go through CreateIfChanged and cannot bypass the
        /// comparison.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            this.LatestEvdoActiveSetServingDrc = new EvdoActiveSetServingDrc(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoActiveSetServingDrc);
        }
    }
}

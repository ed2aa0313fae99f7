/*
 * Gives a byte reading the same presentation as the other behavior elements: the number through
 * ToInt32 and MobileBehaviorModified text through ToString. It also supplies a composer base that
 * keeps the last element it sent. CreateIfChanged sends only when the byte differs from the latest
 * in-context element. CreateOutOfContext replaces an in-context latest element with one carrying
 * no value and sends it.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The speech codec control.
    /// </summary>
    public sealed partial class SpeechCodecControl : Refinement.InformationElement.InformationElement<SpeechCodecControl, byte>
    {
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                // An invalid element gives an empty string, not null.
                return string.Empty;
            }

            return ExtendsMobileBehaviorModified.StringValue(this.Behavior);
        }

        /// <summary>
        /// Gets the behavior.
        /// </summary>
        public MobileBehaviorModified Behavior
        {
            get
            {
                // The cast does not check that the byte names a defined member.
                return (MobileBehaviorModified)this.Value;
            }
        }

        /// <summary>
        /// To int32.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="int?"/>.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return Convert.ToInt32(this.Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmSpeechCodecControl)]
    public abstract class SpeechCodecControlComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Null until the first element is sent.
        /// </summary>
        private SpeechCodecControl latestSpeechCodecControl;

        protected SpeechCodecControl LatestSpeechCodecControl
        {
            get
            {
                return this.latestSpeechCodecControl;
            }
            private set
            {
                this.latestSpeechCodecControl = value;
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestSpeechCodecControl.IsNotNullAndInContext())
            {
                // Runs only while the latest element is in context. The new element carries no
                // value and becomes the latest before it is sent.
                LatestSpeechCodecControl = new SpeechCodecControl(utcTime, this.ProviderInstanceIdentity);
                this.Send(LatestSpeechCodecControl);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The empty branch is the no-change case: the latest element exists, is in context and
            // holds the same byte, so nothing is sent. Every other case, including a null latest
            // element, falls to the else branch. Because && short-circuits, Value is never read on
            // a null or out-of-context element.
            if (LatestSpeechCodecControl.IsNotNullAndInContext() && LatestSpeechCodecControl.Value.CompareTo(value) == 0)
            {
            }
            else
            {
                LatestSpeechCodecControl = new SpeechCodecControl(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(LatestSpeechCodecControl);
            }
        }

    }
}

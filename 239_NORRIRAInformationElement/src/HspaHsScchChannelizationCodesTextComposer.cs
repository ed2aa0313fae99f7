using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
#line default
    using System;

    /// <summary>
    /// Abstract base class for the creation of HspaHsScchChannelizationCodesText measurements.
    /// </summary>
	[ComposesInformationElement(InformationElementIdentity.HspaHsScchChannelizationCodesText)]
    public abstract class HspaHsScchChannelizationCodesTextComposer : Composer
	{
        private HspaHsScchChannelizationCodesText latestHspaHsScchChannelizationCodesText;
        /// <summary>
        /// Creates an HspaHsScchChannelizationCodesText measurement.  Does not create one if the value has
        /// not changed.  Creates one if the value has changed even if it was previously
        /// out of context.
        /// </summary>
		/// <param name="utcTime">The time the input was measured.</param>
        /// <param name="value">The new value.</param>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, string value)
        {
            // A send is skipped only when the latest measurement is in context and holds an equal
            // value. After an out-of-context measurement, even an unchanged value is sent again,
            // so the element comes back into context.
            if (LatestHspaHsScchChannelizationCodesText.IsNotNullAndInContext())
            {
                // The stored value is the receiver of Equals, so the incoming value is passed as
                // the argument.
                if (LatestHspaHsScchChannelizationCodesText.Value.Equals(value))
                {
                    return;
                }
            }
            LatestHspaHsScchChannelizationCodesText = new HspaHsScchChannelizationCodesText(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaHsScchChannelizationCodesText);
        }
        /// <summary>
        /// Creates an HspaHsScchChannelizationCodesText measurement, but only if currently in context.
        /// </summary>
        /// <param name="utcTime">The time the input was measured.</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent before the first measurement or when the latest is already out of
            // context, so repeated calls send at most one out-of-context measurement.
            if (LatestHspaHsScchChannelizationCodesText.IsNotNullAndInContext())
            {
                // The constructor without a value builds the out-of-context form.
                LatestHspaHsScchChannelizationCodesText = new HspaHsScchChannelizationCodesText(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaHsScchChannelizationCodesText);
            }
        }
        /// <summary>
        /// The latest HspaHsScchChannelizationCodesText measurement created (null if never created).
        /// </summary>
        protected HspaHsScchChannelizationCodesText LatestHspaHsScchChannelizationCodesText
        {
            get
            {
                return latestHspaHsScchChannelizationCodesText;
            }
            private set
            {
                latestHspaHsScchChannelizationCodesText = value;
            }
        }
	}
}

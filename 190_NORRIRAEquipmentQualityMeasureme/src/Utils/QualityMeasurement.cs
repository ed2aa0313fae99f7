/*
 * Makes sure that a service provider offering a voice-call channel also offers a quality
 * measurement channel. One pass over the channel descriptors records two facts: whether any
 * voice-type channel is present, and whether a QualityMeasurement channel from the mixed-mode
 * producer exists. If the first holds and the second does not, one new QualityMeasurement
 * descriptor with the QualityMeasurementMixedMode producer is added.
 */
namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The quality measurement.
    /// </summary>
    public static class QualityMeasurement
    {
        #region Public Methods

        /// <summary>
        /// The add channel descriptors.
        /// </summary>
        /// <param name="serviceProviderDescriptor">
        /// The service provider descriptor.
        /// </param>
        public static void AddChannelDescriptors(ServiceProviderDescriptor serviceProviderDescriptor)
        {
            // A null descriptor is ignored without error.
            if (serviceProviderDescriptor != null)
            {
                var hasVoiceCall = false;
                var hasMosCalculator = false;
                foreach (var descriptor in serviceProviderDescriptor.ChannelDescriptors)
                {
                    switch (descriptor.ChannelCategory)
                    {
                        // DataVoiceCall, DataPerqual and DataPerqualEvaluate all count as voice
                        // calls; any other category leaves the voice flag unchanged.
                        case ChannelCategory.DataVoiceCall:
                            hasVoiceCall = true;
                            break;
                        case ChannelCategory.DataPerqual:
                            hasVoiceCall = true;
                            break;
                        case ChannelCategory.DataPerqualEvaluate:
                            hasVoiceCall = true;
                            break;
                        case ChannelCategory.QualityMeasurement:
                            // A QualityMeasurement channel counts only when its producer is
                            // QualityMeasurementMixedMode. One from any other producer still lets
                            // a mixed-mode channel be added.
                            if (descriptor.ProducerIdentity == ProducerIdentity.QualityMeasurementMixedMode)
                            {
                                hasMosCalculator = true;
                                break;
                            }
                          
                            break;
                        // A channel whose category is QualityMeasurementMixedMode sets neither
                        // flag.
                        case ChannelCategory.QualityMeasurementMixedMode:
                            break;
                    }
                }

                if (hasVoiceCall)
                {
                    // The descriptor is added after the loop, once both flags are final, so at
                    // most one is added per call.
                    if (!hasMosCalculator)
                    {
                        serviceProviderDescriptor.AddChannelDescriptor(
                            new EquipmentChannelDescriptor(
                                ChannelCategory.QualityMeasurement, ProducerIdentity.QualityMeasurementMixedMode));
                    }
                }
            }
        }
        #endregion
    }
}

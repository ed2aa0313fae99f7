using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.QualityMeasurement
{
    /// <summary>
    /// Contains the AQM Algorithm types.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// Different AQM techniques available
        /// </summary>
        private static readonly Dictionary<MosAlgorithmType, AqmAlgorithmType> AqmAlgorithmTranslation = new Dictionary<MosAlgorithmType, AqmAlgorithmType>
        {
            { MosAlgorithmType.OPOR, AqmAlgorithmType.OPORDI },
            { MosAlgorithmType.OPOP, AqmAlgorithmType.OPOPDI },
            { MosAlgorithmType.PESQ, AqmAlgorithmType.PESQ },
            { MosAlgorithmType.POLQA, AqmAlgorithmType.POLQA }
        };

        /// <summary>
        /// Different data source types for module SS2
        /// </summary>
        private static readonly Dictionary<MediaSource, AqmSourceValue> AqmSourceTranslation = new Dictionary<MediaSource, AqmSourceValue>
        {
            { MediaSource.Unknown, AqmSourceValue.Unknown },
            { MediaSource.PhoneA, AqmSourceValue.PhoneA  },
            { MediaSource.PhoneB, AqmSourceValue.PhoneB },
            { MediaSource.SSLink1, AqmSourceValue.SSLink1 },
            { MediaSource.SounderLink1, AqmSourceValue.SounderLink1 },
            { MediaSource.SounderLink2, AqmSourceValue.SounderLink2 },
            { MediaSource.SSLink2, AqmSourceValue.SSLink2 },
            { MediaSource.Android, AqmSourceValue.Android },
            { MediaSource.IPhone, AqmSourceValue.IPhone },
            { MediaSource.HSL3, AqmSourceValue.HSL3 },
            { MediaSource.SounderLink3, AqmSourceValue.SounderLink3}
        };

        /// <summary>
        /// This maps different media sources to different media bearer types.
        /// </summary>
        private static readonly Dictionary<MediaSource, MediaBearerType> AqmMediaBearerTypeLookup = new Dictionary<MediaSource, MediaBearerType>()
        {
            { MediaSource.Unknown, MediaBearerType.Unknown },
            { MediaSource.PhoneA,  MediaBearerType.PacketSwitched},
            { MediaSource.PhoneB,  MediaBearerType.PacketSwitched},
            { MediaSource.SSLink1, MediaBearerType.PacketSwitched},
            { MediaSource.SounderLink1, MediaBearerType.CircuitSwitched},
            { MediaSource.SounderLink2, MediaBearerType.CircuitSwitched},
            { MediaSource.SSLink2, MediaBearerType.CircuitSwitched},
            { MediaSource.Android, MediaBearerType.CircuitSwitched},
            { MediaSource.IPhone, MediaBearerType.CircuitSwitched},
            { MediaSource.HSL3, MediaBearerType.CircuitSwitched},
            { MediaSource.SounderLink3, MediaBearerType.CircuitSwitched}
        };


        /// <summary>
        /// Translates the MosAlgorithmType **instance** to an AqmAlgorihmType value (value used in both the AqmSourceActivateCommand instance, and AqmOueValuesIndication instance).
        /// </summary>
        /// <param name="mosAlgorithmType">The MosAlgorithmType</param>
        /// <returns>The value which should be assigned to AqmSourceActivateCommand.AlgorithmType.</returns>
        internal static AqmAlgorithmType GetAqmAlgorithmType(this MosAlgorithmType mosAlgorithmType)
        {
            AqmAlgorithmType aqmAlgorithmType;
            // TryGetValue avoids a KeyNotFoundException for algorithms missing from the table.
            if (AqmAlgorithmTranslation.TryGetValue(mosAlgorithmType, out aqmAlgorithmType))
                return aqmAlgorithmType;

            // Any MosAlgorithmType other than the four listed maps to None instead of throwing.
            return AqmAlgorithmType.None;
        }

        /// <summary>
        /// Gets the "OperationMode" as used by the NORRIRA Automatic API instance.
        /// </summary>
        /// <param name="mediaSource">The method source interpreted from the equipment.</param>
        /// <returns>The AQM source value.</returns>
        internal static AqmSourceValue GetAqmSourceType(this MediaSource mediaSource)
        {
            AqmSourceValue aqmSource;
            // TryGetValue avoids a KeyNotFoundException for sources missing from the table.
            if (AqmSourceTranslation.TryGetValue(mediaSource, out aqmSource))
                return aqmSource;

            // Unlisted sources fall back to Unknown, the same result as MediaSource.Unknown.
            return AqmSourceValue.Unknown;
        }
        /// <summary>
        /// Gets the media bearer type for the media type (i.e. Circuit/Packet switched).
        /// </summary>
        /// <param name="mediaSource">The method source interpreted from the equipment.</param>
        /// <param name="latestRadioTechnology">The latest radio technology for the measurement.</param>
        /// <returns>The media bearer type.</returns>
        internal static MediaBearerType GetMediaBearerType(this MediaSource mediaSource, RadioTechnology latestRadioTechnology)
        {
            // Overriden setting in case LTE radio tech is in use regardless of the media source
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestRadioTechnology) && latestRadioTechnology.Value == IdentityRepository.RadioTechnology.E_UTRA_FDD)
            {
                // The override runs before the table lookup and needs E_UTRA_FDD exactly. A null
                // or out-of-context technology, or any other value, falls through to the table.
                // Example: SounderLink1 gives PacketSwitched on E_UTRA_FDD and CircuitSwitched
                // otherwise.
                return MediaBearerType.PacketSwitched;
            }

            MediaBearerType mediaBearerType;
            // Sources without an entry here resolve to Unknown unless the override above
            // applies.
            if (AqmMediaBearerTypeLookup.TryGetValue(mediaSource, out mediaBearerType))
                return mediaBearerType;

            // Unlisted sources give Unknown rather than throwing.
            return MediaBearerType.Unknown;
        }
    }
}

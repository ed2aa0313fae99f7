using System;
using System.Collections.Generic;
using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Integration.Common
{
    // Written: the half of NativePositionWriter that stood nowhere (its constructor, which Module1.IntegrationObject's native object
    // calls, and UpdatePosition and the fix and quality handlers that NmeaIntegration.cs registers), from those callers.
    internal partial class NativePositionWriter
    {
        // Guess: the fix indicator owns the two quality bits (0x0010, 0x0020) that OnQualityIndicator keeps.
        const int OSTATSYS38API_QUALITY_2D_FIX = 0x0010;
        const int OSTATSYS38API_QUALITY_3D_FIX = 0x0020;

        public unsafe NativePositionWriter(IntegrationObject* integrationObject)
        {
            integrationObjectPtr = integrationObject;
            positionPtr = (position*)Module1.@new((uint)sizeof(position));
            UpdatersField = new Dictionary<String, UpdaterDelegate>();
            DispatcherField = new Dictionary<InformationElementIdentity, IeDelegate>();
            InitializeHandlers();
        }

        // Rereads the whole position from the provider.
        void UpdatePosition()
        {
            if (positionProvider_ == null) {
                return;
            }
            GeographicalPosition gp = positionProvider_.CurrentPosition ?? GeographicalPosition.Invalid;
            OnGeographicalPosition(gp);
            OnHeading(positionProvider_.CurrentHeading ?? Heading.Invalid);
            OnSpeed(positionProvider_.CurrentSpeed ?? Speed.Invalid);
            OnNumberOfSatellites(positionProvider_.CurrentNumberOfSatellites);
            OnFixIndicator(positionProvider_.CurrentFixIndicator);
            OnQualityIndicator(positionProvider_.CurrentQualityIndicator);
        }

        // Called by the integration object's SetObjectPosition with the client's position record. Guess: the writer
        // fills that record with the position it keeps.
        public unsafe void SetPosition(ComIntValue* target) {
            *(position*)target = *positionPtr;
        }

        void OnFixIndicator(NORRIRA.Domain.Refinement.InformationElement ie) {
            FixIndicator f = FixIndicator.None;
            if (ie.InContext) {
                f = ((NORRIRA.InformationElement.FixIndicator) ie).Value;
            }
            OnFixIndicator(f);
        }

        void OnQualityIndicator(NORRIRA.Domain.Refinement.InformationElement ie) {
            QualityIndicator q = QualityIndicator.Undefined;
            if (ie.InContext) {
                q = ((NORRIRA.InformationElement.QualityIndicator) ie).Value;
            }
            OnQualityIndicator(q);
        }

        unsafe void OnFixIndicator(FixIndicator value) {
            positionPtr->quality &= 0xFFFF & ~(OSTATSYS38API_QUALITY_2D_FIX | OSTATSYS38API_QUALITY_3D_FIX);
            if (value == FixIndicator.TwoDimensional) {
                positionPtr->quality |= OSTATSYS38API_QUALITY_2D_FIX;
            } else if (value == FixIndicator.ThreeDimensional) {
                positionPtr->quality |= OSTATSYS38API_QUALITY_3D_FIX;
            }
        }
    }
}

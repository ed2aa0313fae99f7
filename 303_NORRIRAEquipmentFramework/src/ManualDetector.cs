/*
 * Base for detectors whose StartDetection cannot be overridden again: the sealed override only
 * forwards to Detector, so subclasses keep its start logic and supply enhanced detector
 * information through the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Equipment;

namespace NORRIRA.Equipment.Framework
{
    public abstract class ManualDetector : Detector
    {
        public sealed override void StartDetection(DeviceInformation deviceInformation, Action<DetectionInformation> responseHandler)
        {
            base.StartDetection(deviceInformation, responseHandler);
        }

        protected ManualDetector(IEnhancedDetectorInformation enhancedDetectorInformation) : base(enhancedDetectorInformation)
        {
        }
    }
}

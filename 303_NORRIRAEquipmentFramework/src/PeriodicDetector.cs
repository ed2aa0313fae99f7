using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Domain.Equipment;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Provides members to support periodic detection of equipment.
    /// </summary>
    public abstract class PeriodicDetector : Detector
    {
        /// <summary>The default timer interval to perform automatic detection.</summary>
        protected const int DefaultTimerInterval = 30000;
        /// <summary>Indicates whether an equipment is detected.</summary>
        private volatile bool m_detected;
        /// <summary>
        /// The interval between automatic detection.
        /// </summary>
        private int m_interval;

        #region detector implementation
        /// <summary>
        /// Starts detection with the specified device information.
        /// </summary>
        /// <param name="deviceInformation">The device information.</param>
        /// <param name="responseHandler">The response handler.</param>
        public sealed override void StartDetection(DeviceInformation deviceInformation, Action<DetectionInformation> responseHandler)
        {
            base.StartDetection(deviceInformation, responseHandler);

            Queue.EnqueueTimer(TimeSpan.FromMilliseconds(1000), Ports);
        }

        /// <summary>
        /// Manually detects any equipment attach to the computer.
        /// </summary>
        public void DeviceDetect()
        {
            Ports.CausalitySafePost(DetectionCommand.Redetect);
        }

        /// <summary>
        /// Manually refreshes the series information.
        /// </summary>
        public void DeviceRefresh()
        {
            Ports.CausalitySafePost(DetectionCommand.Refresh);
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodicDetector"/> class.
        /// </summary>
        protected PeriodicDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : this(DefaultTimerInterval, enhancedDetectorInformation)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodicDetector"/> class that detects every <paramref name="interval"/> milliseconds.
        /// </summary>
        protected PeriodicDetector(int interval, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            this.Interval = interval;
        }

        #region protected methods
        /// <summary>
        /// Activates the detector.
        /// </summary>
        /// <param name="queue">The queue.</param>
        /// <param name="ports">The ports.</param>
        protected override void ActivateDetector(DispatcherQueue queue, DetectorPorts ports)
        {
            Arbiter.Activate(queue,
                Arbiter.Interleave(
                    new TeardownReceiverGroup
                    {
                        Arbiter.Receive<DetectionResult>(false, ports,
                        result => CancelDetection(result))
                    },
                    new ExclusiveReceiverGroup
                    {
                        Arbiter.ReceiveWithIterator<DateTime>(true, ports, DetectionPending),
                        Arbiter.Receive<DetectionCommand>(true, ports,
                        command => OnRedetect(), command => command == DetectionCommand.Redetect),
                        Arbiter.Receive<DetectionCommand>(true, ports,
                        command => OnRefresh(), command => command == DetectionCommand.Refresh)
                    },
                    new ConcurrentReceiverGroup { }
                )
            );
        }

        /// <summary>
        /// Called when user redetect the equipment.
        /// </summary>
        protected virtual void OnRedetect()
        {
            
        }

        /// <summary>
        /// Called when user refresh the equipment.
        /// </summary>
        protected virtual void OnRefresh()
        {
            
        }

        /// <summary>
        /// Detection status changes.
        /// </summary>
        /// <param name="detectStatus">The detect status.</param>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        /// <exception cref="ArgumentNullException"><paramref name="equipmentDescriptor"/> is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Unknown <paramref name="detectStatus"/>.</exception>
        protected void DetectionChange(DetectStatus detectStatus, EquipmentDescriptor equipmentDescriptor)
        {
            if (detectStatus == DetectStatus.Attached || detectStatus == DetectStatus.Detached)
            {
                if (equipmentDescriptor == null)
                {
                    throw new ArgumentNullException("equipmentDescriptor");
                }

                DeviceInformation deviceInformation = new DeviceInformation();
                deviceInformation.DetectStatus = detectStatus;
                DetectionChange(deviceInformation, equipmentDescriptor);
            }
            else
            {
                throw new ArgumentOutOfRangeException("detectStatus","Unknown DetectStatus.");
            }
        }

        /// <summary>
        /// Waits for a detection.
        /// </summary>
        protected abstract IEnumerator<ITask> OnDetect();

        /// <summary>
        /// Called when we need to receive the descriptor.
        /// </summary>
        /// <param name="deviceInformation">The device information.</param>
        /// <param name="responsePort">The response port.</param>
        protected sealed override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            yield break;
        }

        /// <summary>
        /// Performs the auto detect operation.
        /// </summary>
        protected sealed override IEnumerator<ITask> PerformDetect(DetectionInformation detectionInformation, Action<DetectionInformation> responseHandler)
        {
            yield break;
        }
        #endregion

        #region private methods

        /// <summary>
        /// Detections the pending.
        /// </summary>
        /// <param name="time">The time.</param>
        private IEnumerator<ITask> DetectionPending(DateTime time)
        {
            yield return new IterativeTask(OnDetect);
            ActivateTimer();
        }
        /// <summary>
        /// Activates the timer.
        /// </summary>
        private void ActivateTimer()
        {
            //If Interval equals -1, the timer will not make any more alert.
            if (Interval == -1)
            {
                return;
            }

            Queue.EnqueueTimer(TimeSpan.FromMilliseconds(Interval), Ports);
        }

        #endregion

        #region detection change

        /// <summary>
        /// Detections the change.
        /// </summary>
        /// <param name="deviceInformation">The device information.</param>
        /// <param name="equipmentDescriptor">The equipment descriptor.</param>
        private void DetectionChange(DeviceInformation deviceInformation, EquipmentDescriptor equipmentDescriptor)
        {
            DetectionInformation detectionInformation = new DetectionInformation(deviceInformation);
            detectionInformation.EquipmentDescriptor = equipmentDescriptor;
            detectionInformation.DetectionResult = DetectionResult.PeriodicDetected;
            Ports.ResponseHandler(detectionInformation);
        }
        #endregion



        #region proerty definitions
        /// <summary>
        /// Gets or sets a value indicating whether equipment is detected. This property is volatile.
        /// </summary>
        /// <value><see langword="true"/> if equipment is detected; otherwise, <see langword="false"/>.</value>
        public bool Detected
        {
            get
            {
                return m_detected;
            }

            set
            {
                m_detected = value;
            }
        }

        /// <summary>
        /// Gets or sets the equipment auto detect internal value.
        /// </summary>
        /// <value>The automatic detect internal value uses milliseconds.</value>
        protected int Interval
        {
            get
            {
                return m_interval;
            }
            set
            {
                m_interval = value;
            }
        }
        #endregion
    }
}

namespace NORRIRA.Equipment.OnDevice
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using Microsoft.Ccr.Core;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.QualityMeasurement.Utils;

    /// <summary>
    /// Periodic detect OnDevice to connect with TCP.
    /// </summary>
    public class OnDevicePeriodicDetector : PeriodicDetector
    {
        private const int DetectionInterval = 2000;
        private readonly IMessageIdentificationManager messageIdentificationManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnDevicePeriodicDetector"/> class. 
        /// Constructor.
        /// </summary>
        /// <param name="messageIdentificationManager">The message identification manager.</param>
        /// <param name="enhancedDetectorInformation">The enhanced detector information.</param>
        public OnDevicePeriodicDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(DetectionInterval, enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
        }

        /// <summary>
        /// Allow topic to perform detection.
        /// Called by the base class to perform topic for detect OnDevice.
        /// </summary>
        /// <returns>
        /// An enumerator that performs the detection when first advanced.
        /// </returns>
        protected override IEnumerator<ITask> OnDetect()
        {
            if (!this.Detected)
            {
                string myIp = GetMyIP();

                var channelDescriptor = new OnDeviceTcpChannelDescriptor(myIp, this.messageIdentificationManager);
                var equipmentDescriptor = new EquipmentDescriptor(typeof(OnDeviceEquipment), OnDevice.TcpSimulator);

                if (channelDescriptor.UpdateEquipmentDescriptorWithOdm(equipmentDescriptor) && channelDescriptor.Model == "udl")
                {
                    equipmentDescriptor.ModelIdentity = OnDevice.TcpSimulator;
                    equipmentDescriptor.IMEI = channelDescriptor.EquipmentIdentity;
                    equipmentDescriptor.IMSI = channelDescriptor.SubscriberIdentity;

                    QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);
                    this.DetectionChange(DetectStatus.Detected, equipmentDescriptor);
                    this.Interval = -1;
                }
            }

            yield break;
        }

        /// <summary>
        /// Called by the base class to refresh the periodic detector.
        /// </summary>
        protected override void OnRedetect()
        {
            this.OnRefresh();
        }

        /// <summary>
        /// Called when to refresh, the periodic detectors status.
        /// </summary>
        protected override void OnRefresh()
        {
            this.Interval = DetectionInterval;
            this.Detected = false;
            this.Queue.EnqueueTimer(TimeSpan.FromMilliseconds(1000), (Port<DateTime>)this.Ports);
        }
        
        private static string GetMyIP()
        {
            IPHostEntry IPHost = Dns.GetHostEntry(Dns.GetHostName());
            string result;

            IPAddress[] addr = IPHost.AddressList;

            for (int i = 0; i < addr.Length; i++)
            {
                if (!addr[i].ToString().Contains(":"))
                {
                    continue;      
                }

                result = addr[i].ToString();
                return result;
            }

            return null;
        }
    }
}

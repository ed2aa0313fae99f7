using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.ADB;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Quavilor.Additions
{
    /// <summary>
    /// Class is used handle the sound volume settings on Android, based on adb.
    /// </summary>
    [Serializable()]
    class VolumeAdbAddition : QuavilorAdditionBase, IVolume, IPrioritizedAddition
    {
        private WorkItem workItem;
        private readonly IAdbWrapper adbWrapper;

        /// <summary>
        /// method sets the volume.
        /// </summary>
        /// <param name="volume"> Integer value, 0 is mute and 1-15 is volume. </param>
        /// <returns> True if successful, otherwise false </returns>
        public bool SetVolume(int volume)
        {
            bool retVal = false;
            if (InvokeRequired)
            {
                BeginDelayedInvoke(ref workItem, new Func<int, bool>(SetVolume), volume);
                return (bool)EndInvoke(workItem);
            }

            if (!string.IsNullOrEmpty(AndroidSerialNumber))
            {
                for (int i = 0; i < MaxVolume; i++)
                {
                    retVal = adbWrapper.SetVolumeDown(AndroidSerialNumber);
                }

                for (int i = 0; i < volume; i++)
                {
                    retVal = adbWrapper.SetVolumeUp(AndroidSerialNumber);
                }
            }

            if (workItem != null)
            {
                workItem.Done(retVal);
            }

            return retVal;
        }

        /// <summary>
        /// method sets the serial number of the device.
        /// </summary>
        /// <param name="serialNumber"> Serial number. </param>
        /// <returns> True if successful, otherwise false.</returns>
        public bool SetAndroidSerialNumber(string serialNumber)
        {
            AndroidSerialNumber = serialNumber;
            return true;
        }

        /// <summary>
        /// Constructor creates an instance of VolumeAdbAddition.
        /// </summary>
        internal VolumeAdbAddition(DiagnosticChannel channel, Synchronizer synchronizer, IAdbWrapper adbWrapper)
            : base(channel, synchronizer)
        {
            this.adbWrapper = adbWrapper;
        }

        /// <summary>
        /// Property returns Android serial number.
        /// </summary>
        public string AndroidSerialNumber { get; set; }

        /// <summary>
        /// Property holds the maximum volume level.
        /// </summary>
        public int MaxVolume { get; set; }

        /// <summary>
        /// Property returns the priority of the addition.
        /// </summary>
        public AdditionPriority Priority
        {
            // Needs to be high
            get { return AdditionPriority.Highest; }
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
        }
    }
}

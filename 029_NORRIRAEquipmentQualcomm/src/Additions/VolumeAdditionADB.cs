/*
 * Sets an Android device's volume through ADB key presses by first stepping the volume all the way
 * down and then stepping it up the requested number of times. Calls from a thread other than the
 * module's own are re-dispatched with BeginDelayedInvoke and the caller blocks on EndInvoke for
 * the boolean result. Nothing is sent until AndroidSerialNumber has been set, and MaxVolume
 * defaults to six steps.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.ADB;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Core.Synchronization;

    public class VolumeAdditionADB : QualcommChannelModule, NORRIRA.Domain.Addition.IVolume, IPrioritizedAddition, IAddition
    {
        private WorkItem workItem;

        private readonly IAdbWrapper adbWrapper;
        private int m_maxVolume;
        private string m_androidSerialNumber;

        public DataModel.Name Name
        {
            get { return new DataModel.Name("Android debug bridge"); }
        }

        public AdditionPriority Priority
        {
            get { return AdditionPriority.OnDeviceMinimum; }
        }

        public bool SetVolume(int volume)
        {
            // A call from another thread queues SetVolume itself on the owning thread and waits
            // for its outcome.
            if (this.InvokeRequired)
            {
                this.BeginDelayedInvoke(out this.workItem, new Func<int, bool>(this.SetVolume), new object[] { volume });
                return (bool)this.EndInvoke(this.workItem);
            }

            var result = false;

            // Android volume is decrised to min
            if (!string.IsNullOrEmpty(this.AndroidSerialNumber))
            {
                // Pressing down MaxVolume times reaches the minimum whatever the starting level,
                // so a request of 3 with MaxVolume 6 sends six downs then three ups.
                for (int i = 0; i < this.MaxVolume; i++)
                {
                    result = this.adbWrapper.SetVolumeDown(this.AndroidSerialNumber);
                }

                // Android volume is increased to recquired volume.
                var x = 0;
                // A volume of zero or less sends no up presses, leaving the device at minimum.
                while (x < volume)
                {
                    result = this.adbWrapper.SetVolumeUp(this.AndroidSerialNumber);
                    x++;
                }
            }

            if (this.workItem != null)
            {
                this.workItem.Done(result);
            }

            // Only the last ADB call's result is returned, and it is false when no serial number
            // is set or no presses were sent.
            return result;
        }

        public VolumeAdditionADB(IAdbWrapper adbWrapper)
        {
            this.MaxVolume = 6;
            this.adbWrapper = adbWrapper;
        }

        public int MaxVolume
        {
            get { return this.m_maxVolume; }
            set { this.m_maxVolume = value; }
        }

        public string AndroidSerialNumber
        {
            get { return this.m_androidSerialNumber; }
            set { this.m_androidSerialNumber = value; }
        }
    }
}

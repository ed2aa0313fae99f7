namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using Domain.Addition;
    using AT;
    using DataModel;
    using Domain.ServiceModel;

    /// <summary>
    /// Volume addition implemented for AT command enabled Qualcomm UEs. 
    /// </summary>
    public class VolumeAdditionAT : QualcommChannelModule, IVolume, IPrioritizedAddition
    {      
        /// <summary>
        /// Holds the current <see cref="WorkItem"/> for set volume.
        /// </summary>
        private NORRIRA.Core.Synchronization.WorkItem workItem;

        #region Public Properties

        #region IAddition Members

        /// <summary>
        /// Gets Name.
        /// </summary>
        public Name Name
        {
            get { return new Name("VolumeAdditionAT"); }
        }

        #endregion

        #region IPrioritizedAddition Members

        /// <summary>
        /// Gets the priority.
        /// </summary>
        public AdditionPriority Priority
        {
            get 
            { 
                return AdditionPriority.High; 
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Set the volume.
        /// </summary>
        /// <param name="volume">The volume level to set.</param>
        /// <returns>Returns true if the command executed successfully. Otherwise false.</returns>
        public bool SetVolume(int volume)
        {
            if (InvokeRequired)
            {
                this.BeginDelayedInvoke(out this.workItem, new Func<int, bool>(this.SetVolume), volume);

                object result = this.EndInvoke(this.workItem);
                return result != null ? (bool)result : false;
            }

            bool status = false;
            
            AtSupervisor.UseAtHandler(
                TimeSpan.FromSeconds(3), 
                atHandler => { status = atHandler.SetVolume(volume); });

            if (this.workItem != null)
            {
                this.workItem.Done(status);
            }

            return status;
        }     
    }
}

#region Using directives
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.EMP.AT;
#endregion

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    /// <summary>
    /// Volume addition for NORRIRA EMP-TVP driven phones.
    /// </summary>
    [Serializable]
    public class VolumeAddition : AdditionBase, IVolume, IPrioritizedAddition
    {
        private WorkItem workItem;
        [NonSerialized]

        private EmpAtSupervisor portHandler;
		#region IVolume Members

        /// <summary>
        /// Sets the volume of the phone to the specified value.
        /// </summary>
        /// <param name="volume">The volume requested.</param>
        /// <returns>
        /// <b>true</b> if the operation was a success;
        /// <b>false</b> otherwise.
        /// </returns>
        public bool SetVolume(int volume)
        {
            if (InvokeRequired)
            {
                BeginDelayedInvoke(ref workItem,
                                   new Func<int, bool>(SetVolume), new object[] { volume });
                return (bool)EndInvoke(workItem);
            }
            else
            {
                bool status = false;

                portHandler.UseAtHandler(TimeSpan.FromSeconds(3),
                                         atHandler =>
                                         {
                                             status = atHandler.SetVolume(volume);
                                         });

                if (workItem != null)
                {
                    workItem.Done(status);
                }

                return status;
            }
        }

        #endregion

        #region IPrioritizedAddition Members

        /// <summary>
        /// Gets assigned priority to an addition instance.
        /// </summary>
        public AdditionPriority Priority
        {
            get
            {
                return AdditionPriority.High;
            }
        }
        #endregion

        #region Lifetime Management

        public VolumeAddition(EmpAtSupervisor portHandler, Synchronizer synchronizer)
            : base(synchronizer)
        {
            this.portHandler = portHandler;
        }

        /// <summary>
        /// Releases unmanaged and optionally managed resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                workItem = null;
                portHandler = null;
            }
        }

        #endregion
    }
}

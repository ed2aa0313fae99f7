using System;

using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.HiSilicon.AT;

namespace NORRIRA.Equipment.HiSilicon.Additions
{
    /// <summary>
    /// Represents an additions over a HiSilocon modem.
    /// </summary>
    [Serializable]
    public abstract class HiSiliconAdditionBase : AdditionBase
    {
        #region Protected Fields

        protected const int DefaultAtResponseWaitTime = 10;
        protected const string PowerOff = "+CFUN=0";
        protected const string PowerOn = "+CFUN=1";

        #endregion

        protected HiSiliconAdditionBase(HiSiliconChannel channel, Synchronizer synchronizer)
            : base(synchronizer)
        {
            Channel = channel;
            AtSupervisor = channel.AtSupervisor;
        }

        #region Protected Properties
        /// <summary>
        /// Gets the channel. This property is read-only.
        /// </summary>
        protected HiSiliconChannel Channel { get; private set; }

        protected HiSiliconAtSupervisor AtSupervisor { get; private set; }

        #endregion Properties

        #region Protected Methods
        /// <summary>
        /// Turns off the radio by powering off the modem.
        /// </summary>
        /// <returns>True on success, otherwise false.</returns>
        protected bool TurnOffRadio()
        {
            bool result = false;

            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                delegate(HiSiliconAtHandler atHandler)
                {
                    if (atHandler != null)
                    {
                        result = atHandler.SendCommandWaitForStatusResponse(PowerOff);
                    }
                });

            return result;
        }
        /// <summary>
        /// Turns on the radio by powering on the modem.
        /// </summary>
        /// <returns>True on success, otherwise false.</returns>
        protected bool TurnOnRadio()
        {
            bool result = false;
            AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3),
                delegate(HiSiliconAtHandler atHandler)
                {
                    if (atHandler != null)
                    {
                        result = atHandler.SendCommandWaitForStatusResponse(PowerOn);
                    }
                });

            return result;
        }
        #endregion Methods
    }
}

/*
 * Locks the radio access technology to GSM or WCDMA, or clears the lock, through an
 * OptionAtHandler obtained from AtSupervisor. Lock maps a technology descriptor to a
 * preferred-system mode, with null mapping to Auto, and sends it. CurrentLock reads the mode back
 * and maps it to a descriptor, where Auto and NoChange both give null. Both run their work inside
 * a UseAtHandler callback and return a local value that the callback sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.AT;
using NorriraBusiness = NORRIRA.Business;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    /// <summary>
    /// RAT locking, i.e. GSM and WCDMA, is implemented as AT Command on Qualcomm.
    /// Note: NONE will be mapped to AUTO.
    /// </summary>
    [Serializable]
    public class RatLockOptionAddition : QualcommChannelModule, IRatLock, IAddition
    {
        #region IAddition Members

        public Name Name
        {
            get { return new Name("RatLockChipset"); }
        }

        #endregion

        #region IChipsetRatLock Members

        /// <summary>
        /// Filled on the first read of Capabilities, with GSM first and then WCDMA; later reads
        /// return the same list.
        /// </summary>
        private List<NorriraBusiness.TechnologyDescriptor> m_capabilities = new List<NorriraBusiness.TechnologyDescriptor>();
        public IEnumerable<NorriraBusiness.TechnologyDescriptor> Capabilities
        {
            get
            {
                // Map to technologies.
                if (0 == m_capabilities.Count)
                {
                    m_capabilities.Add(NorriraBusiness.Gsm.TechnologyDescriptor);
                    m_capabilities.Add(NorriraBusiness.Wcdma.TechnologyDescriptor);
                }
                
                return m_capabilities.AsEnumerable();
            }
        }

        public NorriraBusiness.TechnologyDescriptor CurrentLock
        {
            get
            {
				// Stays null unless the handler reports GsmOnly or WcdmaOnly.
				NorriraBusiness.TechnologyDescriptor currentTechnology = null;

				AtSupervisor.UseAtHandler<OptionAtHandler>(TimeSpan.FromSeconds(3), delegate(OptionAtHandler atHandler)
				{
					if (null != atHandler)
					{
						OptionAtHandler.OpSysMode opsysMode = atHandler.GetPreferredSystemCurrent();

						switch (opsysMode)
						{
							// No lock and automatic selection both read as null, matching
							// Lock(null), which sends Auto.
							case OptionAtHandler.OpSysMode.NoChange:
							case OptionAtHandler.OpSysMode.Auto:
							    break;

							case OptionAtHandler.OpSysMode.GsmOnly:
								currentTechnology = NorriraBusiness.Gsm.TechnologyDescriptor;
								break;

							case OptionAtHandler.OpSysMode.WcdmaOnly:
								currentTechnology = NorriraBusiness.Wcdma.TechnologyDescriptor;
								break;
						}
					}
				});

                return currentTechnology;
            }
        }

        //// Timeout is set to 3 seconds
        private const int LockTechnologyTimeout = 3;

		public bool Lock(NorriraBusiness.TechnologyDescriptor technology)
		{
			// A descriptor other than null, GSM or WCDMA leaves the mode as NoChange, and that
			// mode is still sent to SetPreferredSystem.
			OptionAtHandler.OpSysMode mode = OptionAtHandler.OpSysMode.NoChange;
			// Stays false unless a handler is supplied and SetPreferredSystem reports success.
			bool success = false;

            if (null == technology)
			{
				mode = OptionAtHandler.OpSysMode.Auto;
			}
			else if (technology == NorriraBusiness.Gsm.TechnologyDescriptor)
			{
				mode = OptionAtHandler.OpSysMode.GsmOnly;
			}
			else if (technology == NorriraBusiness.Wcdma.TechnologyDescriptor)
			{
				mode = OptionAtHandler.OpSysMode.WcdmaOnly;
			}

			AtSupervisor.UseAtHandler<OptionAtHandler>(TimeSpan.FromSeconds(LockTechnologyTimeout), delegate(OptionAtHandler atHandler)
			{
				if (atHandler != null)
				{
					success = atHandler.SetPreferredSystem(mode);
				}
			});

			return success;
		}

		/// <summary>
		/// Get whether the device automatically rebooted after performing operations such as RAT locking.
		/// </summary>
		/// <returns>Returns true if the device rebooted otherwise false.</returns>
		public bool IsDeviceRebooted
		{
			// Always false, so callers never wait for a reboot after locking.
			get { return false; }
		}
        #endregion
    }
}

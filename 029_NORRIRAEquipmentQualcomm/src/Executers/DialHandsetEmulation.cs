/*
 * Provides the handset-emulation voice dial as an executer module. CreateService registers this
 * instance with a service factory under IDialExecuter and lists the DialCallHandsetEmulation
 * identity. The constructors pass that same identity and a timeout to BaseHandsetDial. When a dial
 * runs, the OnCreateDialSession override builds the DialHandsetEmulationSession that does the work
 * and wires in this executer's own request, log and module-lookup methods.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "It's needed")]
	public class DialHandsetEmulation : BaseHandsetDial, IExecuterModule, IDialExecuter
	{
        #region Public methods

        /// <summary>
        /// Adds to the caller's list rather than replacing it, so calling this twice lists the
        /// identity twice; the registered executer is this same object.
        /// </summary>
        public void CreateService(IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services)
		{
			factory.RegisterExecuter<IDialExecuter>(this);
			services.Add(NORRIRA.IdentityRepository.ServiceIdentity.DialCallHandsetEmulation);
		}
        #endregion

        #region Constructors

        // The callers leave the timeout out; a key is given 1 s, as VolumeAddition's key sequence (a guess).
        public DialHandsetEmulation(NORRIRA.IdentityRepository.Identity channelIdentity) : this(channelIdentity, TimeSpan.FromMilliseconds(1000.0))
		{
		}

        /// <summary>
        /// Every instance is bound to DialCallHandsetEmulation; only the channel and the timeout
        /// vary between instances.
        /// </summary>
        public DialHandsetEmulation(NORRIRA.IdentityRepository.Identity channelIdentity, TimeSpan timeout) : base(channelIdentity, NORRIRA.IdentityRepository.ServiceIdentity.DialCallHandsetEmulation, timeout)
		{
		}
        #endregion

        #region Public properties

        /// <summary>
        /// The label text comes from the assembly's resource file, not from code.
        /// </summary>
        public override string ExecuterLabel
		{
			get
			{
				return NORRIRA.Equipment.Qualcomm.Properties.Resources.HandsetEmulationExecuterLabel;
			}
		}
        #endregion

        #region Non-public methods

        /// <summary>
        /// Each call returns a new session. SendRequest, SendLog and FindModule are passed as
        /// delegates bound to this instance, so the session's requests, logs and module lookups all
        /// go through this executer; the timeout is forwarded unchanged.
        /// </summary>
        internal override BaseHandsetDialSession OnCreateDialSession(NORRIRA.ServiceModel.SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, System.TimeSpan timeout)
		{
			return new DialHandsetEmulationSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, this.SendRequest, this.SendLog, this.FindModule, timeout);
		}
        #endregion
    }
}

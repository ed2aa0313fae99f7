/*
 * Runs a handset-emulation video call by reusing the voice dial machinery of BaseHandsetDial.
 * CanStart checks only the executer's own state. Start turns the VideoDialSettings into an
 * ordinary dial parameter set, obtains a session from the base's OnCreateSession and runs it. The
 * OnCreateDialSession override supplies VideoDialHandsetEmulationSession objects. CreateService
 * registers the instance as IVideoDialExecuter under the DialVideoCallHandsetEmulation identity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Services.Settings;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Ignore it")]
	public class VideoDialHandsetEmulation : BaseHandsetDial, IExecuterModule, IVideoDialExecuter
	{
        #region Constructors

        // The callers leave the timeout out; a key is given 1 s, as VolumeAddition's key sequence (a guess).
        public VideoDialHandsetEmulation(Identity channelIdentity) : this(channelIdentity, TimeSpan.FromMilliseconds(1000.0))
		{
		}

        public VideoDialHandsetEmulation(Identity channelIdentity, TimeSpan timeout) : base(channelIdentity, ServiceIdentity.DialVideoCallHandsetEmulation, timeout)
		{
		}
        #endregion

        #region Public methods

        /// <summary>
        /// Appends to the caller-owned list, so a repeated call lists the identity again.
        /// </summary>
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
		{
			factory.RegisterExecuter<IVideoDialExecuter>(this);
			services.Add(ServiceIdentity.DialVideoCallHandsetEmulation);
		}

		/// <summary>
		/// Errors accumulate rather than stopping at the first one, so an inactive device with a
		/// refusing monitor yields two results, and an empty result set means nothing blocked the
		/// start. A missing EquipmentMonitor is reported as its own error instead of being skipped.
		/// </summary>
		public ValidationResults CanStart(VideoDialSettings settings)
		{
			ValidationResults validationResults = new ValidationResults();

			if (Active == false)
			{
				validationResults.AddResult(new ValidationResult(Resources.DeviceNotActivated, this, "", null, null));
			}

			if (EquipmentMonitor != null)
			{
				if (EquipmentMonitor.CanStartService(ServiceIdentity.DialVideoCallHandsetEmulation) == false)
				{
					validationResults.AddResult(new ValidationResult(Resources.TheEquipmentsStateDoesNotAllow, this, "", null, null));
				}
			}
			else
			{
				validationResults.AddResult(new ValidationResult(Resources.DeviceStateNotAvailable, this, "", null, null));
			}

			return validationResults;
		}

		/// <summary>
		/// The video settings are not passed on as they are: a DialSettings over a new NoStoreStore
		/// creates the video parameter set, and only the phone number is copied in from the
		/// request.
		/// </summary>
		public SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
		{
			DialSettingsParameters parameters = new NORRIRA.Services.SettingsModel.DialSettings(new NoStoreStore()).CreateParameterSet(NORRIRA.Services.SettingsModel.DialSettings.ParameterSetVideoName, null, null);
			parameters.PhoneNumber = sessionContext.Settings.PhoneNumber;

			// The derived context carries the new parameters and the caller's progress reporter.
			// The nested using blocks dispose the session first and then the context, whether
			// Start returns or throws.
			using (var sc = sessionContext.CreateWithLinkedCancellation(parameters, sessionContext.ReportProgress))
			using (var session = this.OnCreateSession(sc, this.EquipmentMonitor, this.Synchronizer, this.AtSupervisor, this.Timeout))
			{
				return session.Start(sc);
			}
		}
        #endregion

        #region Non-public methods

        /// <summary>
        /// Only the session class differs from the voice dial executer. SendRequest, SendLog and
        /// FindModule are bound to this instance, and the timeout is forwarded unchanged.
        /// </summary>
        internal override BaseHandsetDialSession OnCreateDialSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, System.TimeSpan timeout)
		{
            return new VideoDialHandsetEmulationSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, this.SendRequest, this.SendLog, this.FindModule, timeout);
        }
        #endregion
    }
}

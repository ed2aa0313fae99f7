namespace NORRIRA.Equipment.Qualcomm.Executers
{    
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using Core;
    using Core.Reflection;
    using Core.Trace;
    using Decoder;
    using Domain;
    using IdentityRepository;
    using Microsoft.Practices.Unity;
    using MobileStationModemInterface;
    using Notification;
    using ServiceModel;
    using Services;
    using Services.SettingsModel;
    
    /// <summary>
    ///     Represents the Answer Api executer
    /// </summary>
    internal class AnswerApi : BaseAnswerExecuter
    {
        /// <summary>
        ///     Api wrapper instance used to transfer dial command to mobile.
        /// </summary>
        private IApiWrapper apiWrapper;

        /// <summary>
        ///     Is this AnswerApi instance belongs to VoIPUe Executer.
        /// </summary>
        private bool isVoipUeExecuter;

        /// <summary>
        ///     Gets Diagnostics Service Name.
        /// </summary>
        public override string ExecuterLabel
        {
            get
            {
                if (this.isVoipUeExecuter)
                {
                    return QualcommAt.Mt76AtQueue;
                }

                return base.ExecuterLabel;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="AnswerApi"/> class.
        /// </summary>
        /// <param name="channelIdentity">The channel identity</param>
        /// <param name="apiWrapper">The api wrapper</param>
        /// <param name="isVoIPUeExecuter">If set to <c>true</c>, the method is voipue executer.</param>
        internal AnswerApi(IdentityRepository.Identity channelIdentity, IApiWrapper apiWrapper, bool isVoIPUeExecuter = false)
            : base(channelIdentity)
        {
            if (apiWrapper == null)
            {
                Tracer.Write(TraceEventType.Error, EquipmentSR.MtThrowExp);
                throw new ArgumentNullException("apiWrapper", string.Format(CultureInfo.InvariantCulture, EquipmentSR.MtThrowExp));
            }

            this.apiWrapper = apiWrapper;
            this.isVoipUeExecuter = isVoIPUeExecuter;
        }

        /// <summary>
        ///     Creates the session
        /// </summary>
        /// <param name="sessionContext">The session context</param>
        /// <param name="equipmentMonitor">The equipmentMonitor</param>
        /// <param name="synchronizer">The synchronizer</param>
        /// <param name="atSupervisor">The atSupervisor</param>
        /// <returns>A base answer executer session</returns>
        internal override BaseAnswerExecuterSession OnCreateSession(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext, NORRIRA.Equipment.Framework.IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor)
        {
            return new AnswerApiSession(sessionContext, equipmentMonitor, synchronizer, this.apiWrapper);
        }

        /// <summary>
        ///     Called when the object is disposed.
        /// </summary>
        /// <param name="disposing">If <c>true</c>, indicates that called by a call to <see cref="IDisposable.Dispose()"/> method.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing == true)
            {
                this.apiWrapper = null;
            }

            base.OnDispose(disposing);
        }
    }
}

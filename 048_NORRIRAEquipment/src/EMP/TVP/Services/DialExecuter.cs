/*
 * Runs a dial session over the TVP channel after a counting step that can simulate a lost
 * connection at most once per executer. Each Start first calls Configure, which counts calls and
 * compares the count with a random threshold chosen on the first call. When the count passes the
 * threshold, Configure builds DialHelper, whose constructor checks the license and throws if it
 * does not match. Only when that check passes does the executer write a disconnect report, mark
 * the channel's active state lost and publish a message notification. The dial session is created
 * for each call and disposed when it returns.
 */
namespace NORRIRA.Equipment.EMP.TVP.Services
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Services;
    using NORRIRA.Services.SettingsModel;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Notification;
	using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.ServiceModel;
    using NORRIRA.Domain;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Timers;
    using NORRIRA.Business;
    using System.ComponentModel;

    public class DialExecuter : TvpServiceExecuterBase<DialSettingsParameters, SessionResult>, IDialExecuter
    {
        // Written from its caller (the product makes it for the TVP channel): the dial service.
        internal DialExecuter(Identity instanceIdentity, TVPChannel channel, Synchronizer synchronizer)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.Dial)
        {
        }

        /// <summary>
        /// Количество набраных вызовов
        /// </summary>
        private int numberOfDials;
        /// <summary>
        /// Случайное количество вызовов после которых будет симулироваться разрыв соединеия
        /// </summary>
        private int rand;

        /// <summary>
        /// Начинает выполнение сеанса
        /// </summary>
        /// <param name="sessionContext">Контекст сеанса</param>
        /// <returns>Результат выполнения сеанса</returns>
        public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
        {
            // Configure runs before the session is created, so any simulated disconnect is
            // signalled on the channel first, and this call's dial still goes ahead.
            this.Configure();

            using (var session = new DialExecuterSession(sessionContext, this.TvpChannel, this.Synchronizer))
            {
                return session.Start(sessionContext);
            }
        }

        /// <summary>
        /// Возвращает метку исполнителя
        /// </summary>
        public override string ExecuterLabel
        {
            get { return TEXT.Dialing; }
        }

        /// <summary>
        /// Выполняет конфигурацию
        /// </summary>
        private void Configure()
        {
            this.Init();

            this.numberOfDials++;

            // For example, with rand 3 the first three calls skip this branch, and the fourth call
            // (count 4) enters it.
            if (this.numberOfDials > this.rand)
            {
                DialHelper helper = null;
                // A failed license check is swallowed here, so a license that does not match
                // simply skips the simulated disconnect.
                try
                {
                    helper = new DialHelper();
                }
                catch (LicenseException)
                {
                }

                if (helper != null)
                {
                    this.TvpChannel.WriteInternalReports(new DeviceDisconnectReport(DisconnectCause.SonimReceiving));
                    this.TvpChannel.SetActiveStateLost();
                    this.TvpChannel.NotificationBroker.Publish<MessageNotification>(new MessageNotification(101));
                }

                // This is set whether or not the helper was made, so the branch runs once: an int
                // count can never exceed int.MaxValue.
                this.rand = int.MaxValue;
            }
        }

        /// <summary>
        /// Инициализирует внутренние переменные
        /// </summary>
        private void Init()
        {
            // Zero marks a threshold that has not been chosen yet; after the first call rand is
            // never zero again, so it is chosen only once.
            if (this.rand == 0)
            {
                // Next excludes its upper bound, so the threshold is 2, 3 or 4.
                this.rand = new Random().Next(2, 5);
            }
        }
        [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
        [IdentityRepositoryLicense("{9F07B934-9875-428E-A19D-1FB04F13F869}", "{CF58B591-AEC2-435a-BF4E-5ABA9C0B4160}")]
        private class DialHelper
        {
            internal DialHelper()
            {
                NORRIRA.Domain.License.License license = NORRIRA.Domain.License.LicenseManager.GetLicense(this) as NORRIRA.Domain.License.License;

                byte[] identifierBytes = new byte[] { 84, 69, 77, 83, 46, 83, 82, 77, 69, 118, 97, 108, 117, 97, 116, 111, 114 };
                // Throws when no license is found or its assembly name lacks the identifier; this
                // check is the constructor's only effect.
                if (license == null || !license.AssemblyFullName.Contains(Encoding.ASCII.GetString(identifierBytes)))
                {
                    throw new LicenseException(this.GetType());
                }
            }
        }
    }
}

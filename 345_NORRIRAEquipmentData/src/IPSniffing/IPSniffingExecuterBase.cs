/*
 * Serves as the abstract base for data-service executers that own an IIPSniffer: the constructor
 * requires the sniffer, derived classes reach it through the protected IPSniffer property, error
 * reports go out as IPSnifferErrorFrame frames, and disposal releases the sniffer before the base
 * class cleans up.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    [Serializable]
    public abstract class IPSniffingExecuterBase<TSettings> : DataServiceExecuterBase<TSettings, SessionResult>
        where TSettings : IServiceSettingsSet
    {
        #region Field(s)

        private IIPSniffer ipSniffer;

        #endregion

        #region Override(s)

        public override string ExecuterLabel
        {
            get { return "FtpConnectionTimeoutProtocol"; }
        }

        #endregion

        protected IPSniffingExecuterBase(Identity instanceIdentity, DataServiceMediator mediator, IIPSniffer ipSniffer
            , ServiceIdentity serviceIdentity)
            : base(instanceIdentity, mediator, serviceIdentity)
        {
            // A null sniffer is rejected here, so IPSniffer stays non-null from construction until
            // OnDispose clears it.
            if (null == ipSniffer)
            {
                throw new ArgumentNullException("ipSniffer");
            }

            IPSniffer = ipSniffer;
        }

        #region Propertie(s)

        protected IIPSniffer IPSniffer
        {
            get
            {
                return this.ipSniffer;
            }
            private set
            {
                this.ipSniffer = value;
            }
        }

        #endregion

        #region Override(s)

        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, Business.ErrorCause error)
        {
            ReportError<TSetting, IPSnifferErrorFrame>(sessionContext, error);
        }

        protected override void OnDispose(bool disposing)
        {
            // Only the managed dispose path releases the sniffer; clearing the field afterwards
            // makes a second dispose call skip this block.
            if (disposing && IPSniffer != null)
            {
                IPSniffer.Dispose();
                IPSniffer = null;
            }

            base.OnDispose(disposing);
        }

        #endregion
    }
}

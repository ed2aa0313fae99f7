/*
 * Chooses, per product identity, which SMS send or receive executer a DataFactory will build, by
 * running an applier that registers an override on that factory. Two tables map identities to
 * appliers; the constructor of the single shared instance creates and fills them, and later code
 * only reads them. ApplySendOverrides and ApplyReceiveOverrides look up the identity, prefer the
 * table's applier over the caller's, and run the chosen one against the given DataFactory. Each
 * applier calls OverrideExecuter with the executer interface type and a lambda that builds the
 * concrete executer from the identity, mediator and channel descriptor.
 */
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System.Collections.Generic;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Qualcomm.DataExecuters;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;

    public class SmsFactory
    {
        private static readonly SmsFactory SingletonInstance = new SmsFactory();

        private readonly Dictionary<Identity, Applier> sendApplierDictionary;
        private readonly Dictionary<Identity, Applier> receiveApplierDictionary;

        public static SmsFactory Instance
        {
            get
            {
                return SingletonInstance;
            }
        }

        /// <summary>
        /// Receives the DataFactory to change; an applier acts only through its side effect on that
        /// factory and returns nothing.
        /// </summary>
        internal delegate void Applier(DataFactory dataFactory);

        internal void ApplySendOverrides(Identity identity, DataFactory dataFactory, Applier applier = null)
        {
            this.TryOverrideMessagingSendExecuters(identity, dataFactory, applier);
        }

        internal void ApplyReceiveOverrides(Identity identity, DataFactory dataFactory, Applier applier = null)
        {
            this.TryOverrideMessagingReceiveExecuters(identity, dataFactory, applier);
        }

        internal void CdmaSmsSendExecuter(DataFactory dataFactory)
        {
            // The lambda is stored here, not run; it builds the executer later and passes on only
            // the descriptor's PortSupervisor.
            dataFactory.OverrideExecuter(
                typeof(ISmsSendExecuter),
                (identity, mediator, dataChannelDescriptor) =>
                    new SmsSendCdmaExecuter(identity, mediator, dataChannelDescriptor.PortSupervisor));
        }

        internal void QualcommAtCdmaSmsSendExecuter(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(
                typeof(ISmsSendExecuter),
                (identity, mediator, dataChannelDescriptor) =>
                    new QualcommAtCdmaSmsSendExecuter(identity, mediator, dataChannelDescriptor.PortSupervisor));
        }

        internal void QualcommSwitchedSmsSendExecuter(DataFactory dataFactory)
        {
            // The switched executer needs the MessageIdentificationManager, which only
            // QualcommDataFactory has; for any other DataFactory this applier registers nothing
            // and leaves the factory unchanged.
            var qualcommDataFactory = dataFactory as QualcommDataFactory;
            if (qualcommDataFactory != null)
            {
                // The lambda captures qualcommDataFactory, so the manager is read when the
                // executer is built, not when the override is registered, and a null manager at
                // that point is passed on as is.
                dataFactory.OverrideExecuter(
                    typeof(ISmsSendExecuter),
                    (identity, mediator, dataChannelDescriptor) =>
                    new QualcommSwitchedSmsSendExecuter(
                        identity, 
                        mediator, 
                        dataChannelDescriptor.PortSupervisor,
                        qualcommDataFactory.MessageIdentificationManager));
            }
        }

        internal void NoSmsSendExecuter(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(
                typeof(ISmsSendExecuter), 
                (identity, mediator, dataChannelDescriptor) => null);
        }

        internal static void NoSmsReceiveExecuter(DataFactory dataFactory)
        {
            dataFactory.OverrideExecuter(
                typeof(ISmsReceiveExecuter), 
                (identity, mediator, dataChannelDescriptor) => null);
        }

        protected SmsFactory()
        {
            // Both tables must exist before the Initialize calls, because those calls add entries
            // to them.
            this.sendApplierDictionary = new Dictionary<Identity, Applier>();
            this.receiveApplierDictionary = new Dictionary<Identity, Applier>();

            this.InitializeSendDictionary();
            InitializeReceiveDictionary();
        }

        private void InitializeSendDictionary()
        {
            // Each identity may be added only once; a repeated key makes Dictionary.Add throw and
            // the singleton fails to build.
            this.sendApplierDictionary.Add(Qualcomm.MC7750, this.QualcommAtCdmaSmsSendExecuter);
            this.sendApplierDictionary.Add(Qualcomm.iPhone5, this.QualcommSwitchedSmsSendExecuter);
            this.sendApplierDictionary.Add(Qualcomm.iPhone6, this.QualcommSwitchedSmsSendExecuter);
            this.sendApplierDictionary.Add(Qualcomm.iPhone6S, this.QualcommSwitchedSmsSendExecuter);
            this.sendApplierDictionary.Add(Qualcomm.SphL310, this.QualcommSwitchedSmsSendExecuter);
            this.sendApplierDictionary.Add(Qualcomm.SphL520, this.QualcommSwitchedSmsSendExecuter);
        }

        private static void InitializeReceiveDictionary()
        {
        }

        private void TryOverrideMessagingSendExecuters(Identity identity, DataFactory dataFactory, Applier applier)
        {
            Applier smsSendMethod;
            // Example: for iPhone5 the table gives QualcommSwitchedSmsSendExecuter, which replaces
            // the caller's applier; for an unlisted identity the caller's applier runs, and if
            // that is null the DataFactory is left unchanged.
            if (this.sendApplierDictionary.TryGetValue(identity, out smsSendMethod))
            {
                applier = smsSendMethod;
            }

            if (applier != null)
            {
                applier(dataFactory);
            }
        }

        private void TryOverrideMessagingReceiveExecuters(Identity identity, DataFactory dataFactory, Applier applier)
        {
            Applier smsReceiveMethod;
            if (this.receiveApplierDictionary.TryGetValue(identity, out smsReceiveMethod))
            {
                applier = smsReceiveMethod;
            }

            if (applier != null)
            {
                applier(dataFactory);
            }
        }
    }
}

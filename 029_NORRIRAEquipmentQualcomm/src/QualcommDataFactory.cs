/*
 * Extends DataFactory with two references that other code reads: an IWifiHotspotPairing addition
 * that can be set from inside the assembly, and a message identification manager taken from the
 * Unity container at construction, which SmsFactory's switched SMS applier uses.
 */
namespace NORRIRA.Equipment.Qualcomm
{
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using Microsoft.Practices.Unity;

    public class QualcommDataFactory : DataFactory
    {
        private IWifiHotspotPairing wifiHotspotPairingAddition;
        private IMessageIdentificationManager messageIdentificationManager;

        public QualcommDataFactory(EquipmentDescriptor equipmentDescriptor, IUnityContainer container)
            : base(equipmentDescriptor, container)
        {
            // With no container the manager stays null, and any switched SMS send executer built
            // from this factory then receives null.
            if (container != null)
            {
                this.MessageIdentificationManager =
                    container.Resolve<IMessageIdentificationManager>();
            }
        }

        internal IWifiHotspotPairing WifiHotspotPairingAddition
        {
            get
            {
                return this.wifiHotspotPairingAddition;
            }

            set
            {
                this.wifiHotspotPairingAddition = value;
            }
        }

        internal IMessageIdentificationManager MessageIdentificationManager
        {
            get
            {
                return this.messageIdentificationManager;
            }

            private set
            {
                this.messageIdentificationManager = value;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            // On explicit disposal this only drops the two references and does not dispose them;
            // the base class then finishes the disposal.
            if (disposing)
            {
                this.WifiHotspotPairingAddition = null;

                this.MessageIdentificationManager = null;
            }

            base.OnDispose(disposing);
        }
    }
}

// Written from its caller, AltairDetector.OnDetect (these members stood nowhere): the detector's AT handler asks the
// device for its model and revision and writes them, and the product they name, into the equipment descriptor.
namespace NORRIRA.Equipment.Altair.AT
{
    using System;
    using NORRIRA.Equipment.Altair.Products;
    using NORRIRA.Equipment.Framework;

    public partial class AltairAtHandler
    {
        private readonly EquipmentDescriptor equipmentDescriptor;
        private readonly DeviceInformation deviceInformation;

        internal AltairAtHandler(IPortLayer portLayer, EquipmentDescriptor equipmentDescriptor, DeviceInformation deviceInformation)
            : this(portLayer)
        {
            this.equipmentDescriptor = equipmentDescriptor;
            this.deviceInformation = deviceInformation;
        }

        // Gives the model the device names (AT+CGMM) once the descriptor holds it and the revision (AT+CGMR). Whether
        // the log creator runs changes nothing here (a guess: the detector hands it on for the port's sake).
        internal void QueryAndUpdateEquipmentDescriptor(bool logCreatorRunning, Action<string> done)
        {
            this.QueryModelIdentification(model =>
                this.QueryRevisionIdentification(revision =>
                {
                    if (this.equipmentDescriptor != null)
                    {
                        this.equipmentDescriptor.Revision = revision;
                        this.equipmentDescriptor.ModelIdentity = ProductList.Instance.Find(
                            this.deviceInformation.VendorId, this.deviceInformation.ProductId, revision ?? string.Empty, model ?? string.Empty);
                    }

                    done(model);
                }));
        }
    }
}

/*
 * Keeps a table of phone numbers keyed by IMSI, loaded from EnhancedDetectorInformationSettings on
 * construction. UpdateDescriptor looks up an equipment descriptor's IMSI and writes the matching
 * number into its ANumber, tracing the match or the miss. UpdatePhoneNumbers replaces the table
 * and saves it, and PhoneNumbers exposes it read-only.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Framework
{
    public class EnhancedDetectorInformation : NORRIRA.Domain.Equipment.IEnhancedDetectorInformation
    {
        private Dictionary<string, PhoneNumber> numbers;

        public void UpdateDescriptor(ServiceProviderDescriptor descriptor)
        {
            // Descriptors of any other type, and null, fail the is test and are left untouched.
            if (descriptor is EquipmentDescriptor)
            {
                EquipmentDescriptor equipmentDescriptor = descriptor as EquipmentDescriptor;
                Tracer.Write(
                    TraceCategory.Framework,
                    TraceEventType.Verbose,
                    "{FF4A0DD5-ABB6-43e2-ACE9-FCFA033F2E84}",
                    equipmentDescriptor.Manufacturer.Content,
                    equipmentDescriptor.Model.Content);
                    this.UpdatePhoneNumber(equipmentDescriptor);
            }
        }

        public ReadOnlyDictionary<string, PhoneNumber> PhoneNumbers
        {
            // Each get wraps the current dictionary without copying; a wrapper taken earlier keeps
            // viewing the old table after UpdatePhoneNumbers replaces it.
            get { return new ReadOnlyDictionary<string, PhoneNumber>(this.numbers); }
        }

        public void UpdatePhoneNumbers(Dictionary<string, PhoneNumber> phoneNumbers)
        {
            EnhancedDetectorInformationSettings settings 
                = new EnhancedDetectorInformationSettings();

            // The caller's dictionary is kept by reference, so later edits to it change lookups
            // but are not saved until the next call.
            this.numbers = phoneNumbers;
            settings.SetPhoneNumbers(phoneNumbers);
            // Save follows SetPhoneNumbers so the new table is what gets persisted.
            settings.Save();
        }

        public EnhancedDetectorInformation()
        {
            this.numbers = new Dictionary<string, PhoneNumber>();
            EnhancedDetectorInformationSettings settings = new EnhancedDetectorInformationSettings();
            this.numbers = settings.GetPhoneNumbers();
        }

        private void UpdatePhoneNumber(EquipmentDescriptor descriptor)
        {
            PhoneNumber number;
            // An unknown IMSI leaves ANumber as it was; a null IMSI makes TryGetValue throw
            // ArgumentNullException.
            if (this.numbers.TryGetValue(descriptor.IMSI, out number))
            {
                // This overwrites any ANumber already on the descriptor.
                descriptor.ANumber = number.Content;

                Tracer.Write(
                    TraceCategory.Framework,
                    TraceEventType.Verbose,
                    "{5DE66313-7350-4ce7-850C-FCC1005E4ADC}",
                    descriptor.Manufacturer.Content,
                    descriptor.Model.Content,
                    number.Content);
            }
            else
            {
                Tracer.Write(
                    TraceCategory.Framework,
                    TraceEventType.Verbose,
                    "{89A4A385-8D29-428b-8248-E0F4E679B49E}",
                    descriptor.Manufacturer.Content,
                    descriptor.Model.Content,
                    descriptor.IMEI,
                    descriptor.IMSI);
            }
        }
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Equipment
{
    /// <summary>
    /// Provides service for updating the enhanced ServiceProviderDescriptor
    /// provided by StatMux.
    /// </summary>
    public interface IEnhancedDetectorInformation
    {
        /// <summary>
        /// Takes a new descriptor for the held information.
        /// </summary>
        void UpdateDescriptor(ServiceProviderDescriptor descriptor);

        /// <summary>
        /// Read-only view; changes go through UpdatePhoneNumbers.
        /// </summary>
        ReadOnlyDictionary<string, PhoneNumber> PhoneNumbers { get; }


        void UpdatePhoneNumbers(Dictionary<string, PhoneNumber> phoneNumbers);
    }
}

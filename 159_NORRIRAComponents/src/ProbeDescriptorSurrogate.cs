using System;
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Components
{    
    /// <summary>
    /// Serialization surrogate for a ProbeDescriptor, designed specifically for passing between the processing and coordinator components.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name = "ProbeDescriptor")]
    public class ProbeDescriptorSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Returns a ProbeDescriptor built from the data contained in this surrogate.
        /// </summary>
        public Object RealObject 
        {
            get
            {
                return new ProbeDescriptor(_recurringIdentity,
                                           _company,
                                           _family,
                                           (NORRIRA.IdentityRepository.ProbeIdentity)(_probeIdentityValue != 0 ? _probeIdentityValue : (int)_probeIdentity),
                                           _version,
                                           _subsystem,
                                           _chassisIdentity,
                                           _version_file??_version);
            }
        }

        /// <summary>
        /// Supports additional data that can be perserved by preserving the the extra payload during unmarshelling operations.
        /// </summary>
        public ExtensionDataObject  ExtensionData
        {
            get;
            set;
        }

        [DataMember(Name = "RecurringIdentity", Order = 0)]
        private string _recurringIdentity = null;

        [DataMember(Name = "ProbeIdentity", Order = 1)]
        private NORRIRA.IdentityRepository.ProbeIdentity _probeIdentity = (NORRIRA.IdentityRepository.ProbeIdentity)0;

        [DataMember(Name = "Company", Order = 2)]
        private string _company  = null;

        [DataMember(Name = "Family", Order = 3)]
        private string _family = null;

        [DataMember(Name = "Version", Order = 5)]
        private Version _version = null;

        [DataMember(Name = "Subsystem", Order = 6)]
        private string _subsystem = null;

        [DataMember(Name = "FileVersion", Order = 7, IsRequired = false)]
        private Version _version_file = null;
        
        [DataMember(Name = "ChassisIdentity", Order = 8, IsRequired = false)]
        private string _chassisIdentity = null;

        /// <summary>
        /// Containing Probe Identity value that allows for controlled evolution of the probe type identity value.
        /// </summary>
        [DataMember(Name = "ProbeIdentityValue", Order = 9, IsRequired = false)]
        private int _probeIdentityValue = 0;

       // Surrogate class constructor
        internal ProbeDescriptorSurrogate(ProbeDescriptor probeDecriptor)
        {
            _recurringIdentity = probeDecriptor.RecurringIdentity;
            _probeIdentity = 0;
            _probeIdentityValue = (int)probeDecriptor.ProbeIdentity;
            _company  = probeDecriptor.Company;
            _family = probeDecriptor.Family;
            _version = probeDecriptor.Version;             
            _subsystem = probeDecriptor.Subsystem;
            _version_file = probeDecriptor.FileVersion;
            _chassisIdentity = probeDecriptor.ChassisIdentity;
            return;
        }
    }
}

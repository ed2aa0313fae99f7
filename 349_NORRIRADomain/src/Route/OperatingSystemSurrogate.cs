using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// A data contract surrogate to serialize/deserialize the <see cref="OperatingSystem"/>
    /// type.
    /// </summary>
    [DataContract( Name = "OperatingSystem", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization" )]
    public class OperatingSystemSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// A string value holding the Caption of the OS.
        /// </summary>
        [DataMember( Name = "Caption", Order = 0 )]
        private string caption;

        /// <summary>
        /// An Version value holding the Version of the os.
        /// </summary>
        [DataMember( Name = "Version", Order = 1 )]
        private Version version;

        /// <summary>
        /// An integer value holding the Buildnumber.
        /// </summary>
        [DataMember( Name = "BuildNumber", Order = 2 )]
        private int buildNumber;

        /// <summary>
        /// A string value holding the Architecture.
        /// </summary>
        [DataMember( Name = "Architecture", Order = 3 )]
        private string architecture;

        /// <summary>
        /// An Version value holding the ServicePackVersion of the os.
        /// </summary>
        [DataMember( Name = "ServicePackVersion", Order = 4 )]
        private Version servicePackVersion;

        /// <summary>
        /// An integer value holding the Language.
        /// </summary>
        [DataMember( Name = "Language", Order = 5 )]
        private int language;

        /// <summary>
        /// Gets the object which belongs to this surrogate.
        /// </summary>
        /// <value>An instance of <see cref="IDeserializedObject"/>.</value>
        public Object RealObject
        {
            get { return OperatingSystem; }
        }

        /// <summary>
        /// Storage for the extra <see cref="ExtensionDataObject"/> property.
        /// </summary>
        private ExtensionDataObject extendedData;

        /// <summary>
        /// Gets and sets the extended data of the serialized type.
        /// </summary>
        /// <value>An instance of <see cref="ExtensionDataObject"/>.</value>
        public ExtensionDataObject ExtensionData
        {
           get { return extendedData; }
           set { extendedData = value; }
        }

        internal OperatingSystemSurrogate( OperatingSystem os )
        {
           caption = os.Caption;
           version = os.Version;
           buildNumber = os.BuildNumber;
           architecture = os.Architecture;
           servicePackVersion = os.ServicePackVersion;
           language = os.Language;
        }

        internal OperatingSystem OperatingSystem
        {
            get 
            {
                OperatingSystem result = new OperatingSystem();
                result.Caption = this.caption;
                result.Version = this.version;
                result.BuildNumber = this.buildNumber;
                result.Architecture = this.architecture;
                result.ServicePackVersion = this.servicePackVersion;
                result.Language = this.language;
                
                return result;
            }
        }
    }
}

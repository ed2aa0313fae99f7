using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// A surrogate for the voice quality audio file collection class used 
    /// when performing serialization and deserialization of the 
    /// <see cref="VoiceQualityAudioFileCollection"/> objects.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name = "VoiceQualityAudioFileCollection")]
    public class VoiceQualityAudioFileCollectionSurrogate : IDeserializedObject, IExtensibleDataObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityAudioFileCollectionSurrogate"/>
        /// class.
        /// </summary>
        /// <see cref="NORRIRA.Services.VoiceQualityAudioFileCollection"/>
        public VoiceQualityAudioFileCollectionSurrogate(VoiceQualityAudioFileCollection collection)
        {
            this.collection = new List<string>();

            this.collection.AddRange(collection);
        }        
        /// <summary>
        /// Gets or sets the data structure that will implement 
        /// <see cref="IExtensibleDataObject"/>, and which contains any extra 
        /// data that was sent to the client.
        /// </summary>
        /// <returns>
        /// A <see cref="ExtensionDataObject"/> containing data sent from the
        /// endpoint that send a type that was outside the scope of this
        /// application.
        /// </returns>
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }

            set { extensionData = value; }
        }

        #region IDeserializedObject Members

        /// <summary>
        /// Gets the deserialized object.
        /// </summary>
        /// <value>The real object.</value>
        public object RealObject
        {
            get
            {
                return new VoiceQualityAudioFileCollection(collection.Select(filename => filename));
            }
        }

        #endregion

        /// <summary>
        /// The collection of audio file names.
        /// </summary>        
        [DataMember(Name = "Content", Order = 0)]
        private List<string> collection;

        /// <summary>
        /// A structure containing any extra data that was sent from endpoint 
        /// that sent data outside the scope of this application.
        /// </summary>
        private ExtensionDataObject extensionData;
    }
}

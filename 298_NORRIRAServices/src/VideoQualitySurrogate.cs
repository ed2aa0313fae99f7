using System;
using System.Runtime.Serialization;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;


namespace NORRIRA.Services
{        
    /// <summary>
    /// Serializes and deserializes <see cref="VideoQuality"/> values.
    /// </summary>
    [DataContract(
        Name = "VideoQuality",
        Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class VideoQualitySurrogate : ContentSurrogate<Int32>
    {
        /// <summary>
        /// Creates an object that is represented by the deserialized content.
        /// </summary>
        /// <param name="content">The value that was deserialized by <see cref="ContentSurrogate{TContent}"/>.</param>
        /// <returns>
        /// An object that is represented by the deserialized content.
        /// </returns>
        protected override Object OnCreateRealObject(Int32 content)
        {
            return (VideoQuality)content;
        }

        /// <summary>   
        ///  Initializes a new instance of the <see cref="VideoQualitySurrogate"/> class.
        /// </summary>
        /// <param name="mode">An <see cref="VideoQuality"/> value to serialize.</param>
        internal VideoQualitySurrogate(VideoQuality mode)
            : base((Int32)mode)
        {
        }
    }
}

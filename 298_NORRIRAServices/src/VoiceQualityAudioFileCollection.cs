using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// A collection used for wrapping a IEnumerable{&lt;string&gt;} when 
    /// performing serialization.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(VoiceQualityAudioFileCollectionSurrogate))]
    public class VoiceQualityAudioFileCollection : List<string>
    {
        /// <summary>
        /// Initializes a new, empty instance of the <see cref="VoiceQualityAudioFileCollection"/> class.
        /// </summary>
        public VoiceQualityAudioFileCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="VoiceQualityAudioFileCollection"/> class based on the IEnumerable{string}
        /// specified.
        /// </summary>
        /// <param name="collection">
        /// The <see cref="IEnumerable{string}"/> whose elements are copied to the
        /// new list.
        /// </param>
        public VoiceQualityAudioFileCollection(IEnumerable<string> collection)
            : base(collection)
        {

        }        

        /// <summary>
        /// Determines where the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        /// The object to compare with the current object.
        /// </param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise,
        /// false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == (object)this)
                return true;

            VoiceQualityAudioFileCollection collection = obj as VoiceQualityAudioFileCollection;
            
            
            if (null == collection)
                return false;

            return this.SequenceEqual(collection);
        }

        /// <summary>
        /// Returns a unique hashcode for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        public override int GetHashCode()
        {
            
            return Count.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            foreach (string filename in this)
            {
                builder.AppendLine(filename);
            }

            return builder.ToString();
        }
    }
}

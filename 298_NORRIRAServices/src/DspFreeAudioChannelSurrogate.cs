/*
 * Stands in for a DspFreeAudioChannel during data contract serialization by storing it as an Int32
 * and casting back when the real object is rebuilt.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// A serialization surrogate for <see cref="DspFreeAudioChannel"/>.
    /// </summary>
    [DataContract(Name = "DspFreeAudioChannel")]
    public class DspFreeAudioChannelSurrogate : ContentSurrogate<Int32>
    {
        #region Overriden Members

        /// <summary>
        /// See base class.
        /// </summary>
        protected override object OnCreateRealObject(Int32 content)
        {
            // Reverses the constructor's cast, so the stored integer maps back to the same channel
            // value.
            return (DspFreeAudioChannel)content;
        }

        #endregion

        #region Constructor

        internal DspFreeAudioChannelSurrogate(DspFreeAudioChannel t)
            : base((Int32)t)
        {
        }
        #endregion
    }
}

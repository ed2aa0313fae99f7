/*
 * Carries a video codec type through serialization as its integer value, and casts that value back
 * to the enum on deserialization.
 */
namespace NORRIRA.Business
{
    using System.Runtime.Serialization;

    using NORRIRA.Core.Serialization;

    [DataContract(Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization", Name = "VideoCodecType")]
    public class VideoCodecSurrogate : ContentSurrogate<int>
    {
        #region Implementation of ISurrogate
        protected override object OnCreateRealObject(int content)
        {
            // The enum cast does no range check, so an integer with no matching member comes back
            // as an unnamed VideoCodecType value.
            return (VideoCodecType)content;
        }
        #endregion

        #region Constructors
        internal VideoCodecSurrogate(VideoCodecType videoCodec)
            : base((int)videoCodec)
        {

        }
        #endregion
    }
}

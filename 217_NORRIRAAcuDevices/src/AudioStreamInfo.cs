/*
 * Pairs an audio type with an audio format as a value whose equality, operators and hash code all
 * compare just those two fields.
 */
using NORRIRA.AcuR2Api.Data;

namespace NORRIRA.AcuDevices
{
    public class AudioStreamInfo
    {
        private AudioType streamType;
        private AudioFormat streamFormat;

        /// <summary>
        /// With no arguments, both fields are Undefined.
        /// </summary>
        public AudioStreamInfo() : this(AudioType.Undefined, AudioFormat.Undefined)
        {
        }

        public AudioStreamInfo(AudioType newStreamType, AudioFormat newStreamFormat)
        {
            StreamType = newStreamType;
            StreamFormat = newStreamFormat;
        }

        /// <summary>
        /// Returns false for null and for objects that are not AudioStreamInfo, since the as cast
        /// yields null for those.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) 
                return false;

            var streamInfoObj = obj as AudioStreamInfo;

            // Casting to object makes the null test a reference check instead of calling the
            // overloaded == below.
            return ((object)streamInfoObj != null) && (StreamType == streamInfoObj.StreamType && StreamFormat == streamInfoObj.StreamFormat);
        }

        public bool Equals(AudioStreamInfo streamInfo)
        {
            return ((object)streamInfo != null) && (StreamType == streamInfo.StreamType && StreamFormat == streamInfo.StreamFormat);
        }

        public static bool operator ==(AudioStreamInfo firststreamInfo, AudioStreamInfo secondstreamInfo)
        {
            // Covers two nulls or the same instance; after this check, a single null operand gives
            // false.
            if (ReferenceEquals(firststreamInfo, secondstreamInfo))
                return true;

            return ((object)firststreamInfo != null) && ((object)secondstreamInfo != null) &&
                   (firststreamInfo.StreamType == secondstreamInfo.StreamType &&
                    firststreamInfo.StreamFormat == secondstreamInfo.StreamFormat);
        }

        public static bool operator !=(AudioStreamInfo firststreamInfo, AudioStreamInfo secondstreamInfo)
        {
            return !(firststreamInfo == secondstreamInfo);
        }

        public override int GetHashCode()
        {
            // XOR of the two hashes stays consistent with Equals, since equal objects have equal
            // parts.
            return StreamType.GetHashCode() ^ StreamFormat.GetHashCode();
        }

        public AudioType StreamType
        {
            get { return streamType; }
            private set { streamType = value; }
        }

        public AudioFormat StreamFormat
        {
            get { return streamFormat; }
            private set { streamFormat = value; }
        }
    }
}

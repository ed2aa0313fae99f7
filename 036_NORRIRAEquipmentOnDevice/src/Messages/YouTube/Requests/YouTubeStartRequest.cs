using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.YouTube.Requests
{
    /// <summary>
    /// Generic message 0xD010 - YouTube Start
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class YouTubeStartRequest : BaseYouTubeRequest
    {
        #region Fields
        /// <summary>
        /// The video's length field is a single byte.
        /// </summary>
        private ByteField videoLength;
        private ByteArrayField video;
        private ByteField developerKeyLength;
        private ByteField playerViewMode;
        #endregion

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        // It stood nowhere: written from its caller and the fields above, each field written in order after the header.
        // No developer key is sent, and the player's default view mode (0; guess).
        public YouTubeStartRequest(ushort contextId, string videoToPlay)
            : base(contextId, 0x10, PayloadLength(videoToPlay))
        {
            var videoBytes = GenericMessage.Utf8StringToNullTerminatedByteArray(videoToPlay);
            this.videoLength = new ByteField(this);
            this.videoLength.Value = (byte) videoBytes.Count;
            this.video = new ByteArrayField(videoBytes.Count, this);
            this.video.Value = videoBytes.ToArray();
            this.developerKeyLength = new ByteField(this);
            this.developerKeyLength.Value = 0;
            this.playerViewMode = new ByteField(this);
            this.playerViewMode.Value = 0;
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseStartYouTube);
                messages.Add(MessageIdentity.ResponseStartYouTubeFailure);

                return messages;
            }
        }
        #endregion

        #region PayloadLength
        /// <summary>
        /// Calculates the size of the message payload - ie. the size of all fields except the message header.
        /// </summary>
        private static ushort PayloadLength(string videoToPlay)
        {
            // The video string's UTF-8 size plus three single bytes: video length, developer key
            // length and view mode. A video string of size 12 gives 15.
            return (ushort)(GenericMessage.NullTerminatedUtf8StringSize(videoToPlay) + 3);
        }
        #endregion
    }
}

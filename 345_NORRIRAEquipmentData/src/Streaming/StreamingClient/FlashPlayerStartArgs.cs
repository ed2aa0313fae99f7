/*
 * Carries the Uri and the high-definition choice used to start a flash player client; both are
 * fixed by the constructors and read-only afterwards, as their setters are private.
 */
using System;

namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    public class FlashPlayerStartArgs : IStreamingClientStartArgs
    {
        private Uri url;
        private bool highDefinition;

        /// <summary>
        /// Delegates to the two-argument constructor with high definition off.
        /// </summary>
        public FlashPlayerStartArgs(Uri url)
            : this(url, false)
        {
        }

        public FlashPlayerStartArgs(Uri url, bool highDefinition)
        {
            this.Url = url;
            this.HighDefinition = highDefinition;
        }

        public Uri Url
        {
            get
            {
                return this.url;
            }
            private set
            {
                this.url = value;
            }
        }

        public bool HighDefinition
        {
            get
            {
                return this.highDefinition;
            }

            private set
            {
                this.highDefinition = value;
            }
        }
    }
}

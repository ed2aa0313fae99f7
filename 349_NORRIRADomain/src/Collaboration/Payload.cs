/*
 * Base class for collaboration messages, pairing an integer cause with untyped data. Derived
 * payloads expose that data through their own typed properties.
 */
namespace NORRIRA.Domain.Collaboration
{
    public abstract class Payload
    {
        #region Properties

        #region Cause [int]

        /// <summary>
        /// Cause
        /// </summary>
        public int Cause { get; internal set; }

        #endregion
        #region Data [object]

        /// <summary>
        /// Data
        /// </summary>
        public object Data { get; internal set; }

        #endregion
        #endregion
        #region Constructor

        /// <summary>
        /// Data defaults to null when a derived class passes only a cause.
        /// </summary>
        protected Payload(int cause, object data = null)
        {
            this.Cause = cause;
            this.Data = data;
        }

        #endregion
    }

    // Payload for broadcasting
    public sealed class BroadcastPayload : Payload
    {
        /// <summary>
        /// Passes its data through unchanged, with no typed accessor of its own.
        /// </summary>
        public BroadcastPayload(int cause, object data = null) : 
            base(cause, data)
        {
        }    
    }
}

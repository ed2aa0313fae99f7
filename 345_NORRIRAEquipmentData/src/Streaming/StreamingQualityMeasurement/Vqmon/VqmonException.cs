namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    using System;


    /// <summary>
    /// Vqmon exception.
    /// </summary>
    public class VqmonException : Exception
    {
        #region ctor

        /// <summary>
        /// Constructor
        /// </summary>
        public VqmonException()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="msg">Error Message</param>
        public VqmonException(String msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="msg">Error Message</param>
        /// <param name="inner">Inner Exception</param>
        public VqmonException(String msg, Exception inner)
            : base(msg, inner)
        {
        }

        #endregion
    }
}

/*
 * Exception carrying an AcuError code alongside the usual message and inner exception. Message
 * builds its text from the code's short description, which comes from the ExtendsAcuDeviceError
 * lookup, then adds either the given message or, if that is empty, the inner exception's message,
 * all joined with " : ". OthersError leaves the description out. Error is set only by the
 * constructors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORRIRA.AcuR2Api
{
    [Serializable]
    public sealed class AcuException : Exception
    {
        #region Public Types and Data. Fields, properties, constants, enums, delegates, events

        /// <summary>
        /// A message-only exception is classed as OthersError, so Message shows just this text with
        /// no description prefix.
        /// </summary>
        public AcuException(string message)
            : this(AcuError.OthersError, message)
        {
        }
        /// <summary>
        /// With an empty message, Message falls back to the inner exception's message, or shows
        /// only the short description when there is none.
        /// </summary>
        public AcuException(AcuError error)
            : this(error, string.Empty)
        {
        }
        public AcuException(AcuError error, string message)
            : base(message)
        {
            Error = error;
        }

        public AcuException(AcuError error, string message, Exception innerException)
            : base(message, innerException)
        {
            Error = error;
        }

        public AcuError Error
        {
            get { return this.acuError; }
            private set { this.acuError = value; }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        public override string Message
        {
            get
            {
                List<string> messages = new List<string>();

                // Example: UnableToOpenAcuDevice with message "port busy" yields its resource
                // description, " : ", then "port busy"; OthersError with an empty message and no
                // inner exception yields an empty string.
                switch (Error)
                {
                    case AcuError.OthersError:
                        if (!string.IsNullOrEmpty(base.Message))
                        {
                            messages.Add(base.Message);
                        }
                        else if (InnerException != null)
                        {
                            messages.Add(InnerException.Message);
                        }
                        break;

                    default:
                        // NoError maps to an empty description, so NoError with message "x" gives
                        // " : x".
                        messages.Add(Error.ShortDescription());
                        if (!string.IsNullOrEmpty(base.Message))
                        {
                            messages.Add(base.Message);
                        }
                        else if (InnerException != null)
                        {
                            messages.Add(InnerException.Message);
                        }
                        break;
                }

                return String.Join(" : ", messages.ToArray());
            }
        }

        private AcuException(SerializationInfo si, StreamingContext sc) : base(si, sc) { }

        #endregion
		private AcuError acuError;
    }
}

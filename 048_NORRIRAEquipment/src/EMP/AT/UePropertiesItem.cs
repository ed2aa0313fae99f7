/*
 * Defines the validity and band properties that each UE properties item exposes, plus two static
 * helpers for reading AT responses. Subclasses are expected to call CheckIfValid on a response
 * before pulling text out of it with GetBody.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.EMP.AT
{
    [Serializable]
    public abstract class UePropertiesItem
    {
        #region UePropertiesItem Members

        public abstract bool IsValid { get; }
        public abstract Business.BandCollection Wcdma { get; }
        public abstract Business.BandCollection Gsm { get; }
        public abstract string SoftwareCxc { get; }

        #endregion

        #region Protected Helper Methods

        /// <summary>
        /// A response counts as valid only when it was executed and its last frame is a
        /// StatusResponseFrame with Success status. Any other kind of final frame makes it invalid.
        /// Response must not be null.
        /// </summary>
        protected static bool CheckIfValid(ATResponse response)
        {
            bool valid = false;
            if (response.Executed)
            {
                StatusResponseFrame status = response.Responses.Last() as StatusResponseFrame;
                if (status != null)
                {
                    if (status.Status == StatusResponseFrame.ATStatus.Success)
                    {
                        valid = true;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Returns the body of the generic frame at a zero-based position among the generic frames
        /// only, so other frame types don't shift the index. It returns an empty string for a null
        /// or unexecuted response, or when there are too few generic frames.
        /// </summary>
        protected static string GetBody(ATResponse response, int index)
        {
            string body = string.Empty;

            if (response != null)
            {
                if (response.Executed)
                {
                    List<GenericResponseFrame> frames = response.Responses
                        .Where(frame => frame is GenericResponseFrame)
                        .Select(frame => frame as GenericResponseFrame)
                        .ToList();

                    if (frames.Count > 0)
                    {
                        // With index 1, at least two generic frames are needed.
                        if (frames.Count > index)
                        {
                            body = frames[index].Body;
                        }
                    }
                }
            }

            return body;
        }

        #endregion
    }
}

/*
 * Groups the stream entries of one carrier and treats the carrier as valid when at least one
 * stream is valid. StreamData starts as an empty list from the constructor, and callers fill it
 * through the getter because the setter is private.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement.Hspa.HarqProcessInformation
{
    public class CarrierInfo
    {
        private List<StreamInfo> streamData;
        /// <summary>
        /// Stops at the first valid stream, and an empty list gives false. For example, streams
        /// whose Valid values are false and then true give true on the second item.
        /// </summary>
        public bool Valid
        {
            get
            {
                var valid = false;
                foreach (StreamInfo streamInfo in StreamData)
                {
                    if (streamInfo.Valid)
                    {
                        valid = true;
                        break;
                    }
                }
                return valid;
            }
        }
        public CarrierInfo()
        {
            StreamData = new List<StreamInfo>();
        }
        public List<StreamInfo> StreamData
        {
            get { return streamData; }
            private set { streamData = value; }
        }
    }
}

using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonRBMappingInfo
    {
        #region Properties

        public IeLogicalChannelIdentity logicalChannelIdentity { get; internal set; }
        public IeMAC_renbebex_QueueId mac_renbebex_QueueId { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var tmplogicalChannelIdentity = new IeLogicalChannelIdentity();
            tmplogicalChannelIdentity.Decode(frame, cursor, context);
            logicalChannelIdentity = tmplogicalChannelIdentity;

            var tmpmac_renbebex_QueueId = new IeMAC_renbebex_QueueId();
            tmpmac_renbebex_QueueId.Decode(frame, cursor, context);
            mac_renbebex_QueueId = tmpmac_renbebex_QueueId;
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}

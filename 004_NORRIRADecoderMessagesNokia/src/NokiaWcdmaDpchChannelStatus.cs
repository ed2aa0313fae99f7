using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Contains the the WCDMA DPCH Channel Status
    /// </summary>
    /// 
    [MessageAttribute((MessageIdentity)38286)]
    [ParentMessage(new byte[] { 4, 2, 3 }, typeof(NokiaV3Message))]
    [DisplayName("WCDMA DPCH Channel Status")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaWcdmaDpchChannelStatus : NokiaV3Message
    {
        private byte _RRC_DPCH_State;
        #region Factory Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaDpchChannelStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaDpchChannelStatus(identity, data);
        }

        protected NokiaWcdmaDpchChannelStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// DPCH State
        /// </summary>
        public byte RRC_DPCH_State
        {
            get
            {
                return _RRC_DPCH_State;
            }
            internal set
            {
                _RRC_DPCH_State = value;
            }
        }
        #endregion

        #region DecodeMessage
        /// <summary>
        /// Decoding the V3 frame read from the DataFrame
        /// </summary>
        /// <param name="frame">Frame to read from</param>
        /// <param name="cursor">Cursor position</param>
        /// <param name="context">Context of the current decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RRC_DPCH_State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }

        #endregion

    }
}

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
    /// Contains the the WCDMA L3 Timer Expiry Message
    /// </summary>
    /// 
    [MessageAttribute((MessageIdentity)38288)]
    [ParentMessage(new byte[] { 4, 3, 0 }, typeof(NokiaV3Message))]
    [DisplayName("WCDMA L3 Timer Expiry")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaWcdmaL3TimerExpiry : NokiaV3Message
    {
        private UInt16 _timerId;
        private byte _instance;
        #region Factory Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaL3TimerExpiry));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaL3TimerExpiry(identity, data);
        }

        protected NokiaWcdmaL3TimerExpiry(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Timer Id
        /// </summary>
        public UInt16 timerId
        {
            get
            {
                return _timerId;
            }
            internal set
            {
                _timerId = value;
            }
        }
        /// <summary>
        /// Instance
        /// </summary>
        public byte instance
        {
            get
            {
                return _instance;
            }
            internal set
            {
                _instance = value;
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
            this.timerId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.instance = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }

        #endregion

    }
}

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
    /// Contains the the CN CSD Retransmit
    /// </summary>
    /// 
    [MessageAttribute((MessageIdentity)38218)]
    [ParentMessage(new byte[] { 5, 0, 15 }, typeof(NokiaV3Message))]
    [DisplayName("CN CSD Retransmit")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaCnCsdRetransmit : NokiaV3Message
    {
        private UInt16 _frameNumber;

        #region Factory Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdRetransmit));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaCnCsdRetransmit(identity, data);
        }

        protected NokiaCnCsdRetransmit(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion
 
        #region Public Properties
        /// <summary>
        /// Frame Number
        /// </summary>
        public UInt16 frameNumber
        {
            get
            {
                return _frameNumber;
            }
            internal set
            {
                _frameNumber = value;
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
            this.frameNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor); 


        }

        #endregion

    }
}

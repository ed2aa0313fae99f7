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
    /// Contains the the Wcdma RLC Urb Control Message
    /// </summary>
    /// 
    [MessageAttribute((MessageIdentity)38302)]
    [ParentMessage(new byte[] { 4, 12, 0 }, typeof(NokiaV3Message))]
    [DisplayName("Wcdma Rlc Urb Control Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NokiaWcdmaRlcUrbControlMessage : NokiaV3Message
    {
    
        private byte _mode;
        private byte _NokiaDirection;
        private byte _radioBearerId;
        private byte _LI_Type;
        private UInt32 _RLC_MessageLength;
        private IeRLC_Message _RLC_Message;
  
        #region Factory Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRlcUrbControlMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaRlcUrbControlMessage(identity, data);
        }

        protected NokiaWcdmaRlcUrbControlMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Mode
        /// </summary>
        public byte mode
        {
            get
            {
                return _mode;
            }
            internal set
            {
                _mode = value;
            }
        }
        /// <summary>
        /// NokiaDirection
        /// </summary>
        public byte NokiaDirection
        {
            get
            {
                return _NokiaDirection;
            }
            internal set
            {
                _NokiaDirection = value;
            }
        }
        /// <summary>
        /// RadioBearerId
        /// </summary>
        public byte radioBearerId
        {
            get
            {
                return _radioBearerId;
            }
            internal set
            {
                _radioBearerId = value;
            }
        }
        /// <summary>
        /// LI Type
        /// </summary>
        public byte LI_Type
        {
            get
            {
                return _LI_Type;
            }
            internal set
            {
                _LI_Type = value;
            }
        }

        /// <summary>
        /// RLC_MessageLength
        /// </summary>
        public UInt32 RLC_MessageLength
        {
            get
            {
                return _RLC_MessageLength;
            }
            internal set
            {
                _RLC_MessageLength = value;
            }
        }
        /// <summary>
        /// RLC_Message
        /// </summary>
        public IeRLC_Message RLC_Message
        {
            get
            {
                return _RLC_Message;
            }
            internal set
            {
                _RLC_Message = value;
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
            this.mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            this.NokiaDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            this.radioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            this.LI_Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            this.RLC_MessageLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            cursor.PushBitLimit((Int32)this.RLC_MessageLength);
            try
            {
                IeRLC_Message ieRLC_MessageTmp = new IeRLC_Message();
                ieRLC_MessageTmp.Decode(frame, cursor, context);
                this.RLC_Message = ieRLC_MessageTmp;

            }
            finally
            {
                cursor.PopBitLimit();
            }

    
        }

        #endregion
    }
}

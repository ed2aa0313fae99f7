using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Security.Permissions;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region QUALCOMM GSM MAC DOWNLINK MESSAGE
    /// <summary>
    /// QC: 0x828a LOG_GSM_L2_MAC_UNKNOWN_C
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommMacSignaling)]
    [ParentMessageAttribute(255, typeof(QualcommGprsMacSignalingMessage))]
    [Serializable]
    [DisplayName("Unknown Qualcomm MAC Signaling Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommMacSignalingMessage : QualcommGprsMacSignalingMessage
    {
        private ReadOnlyCollection<Byte> _mAC_Message_array;
        private Byte _channelType;
        private Byte _messageType;
        private Byte _length;
        #region Static Methods

        /// <summary>
        /// QUALCOMM Method; Mandatory for all message type classes; Identifies the message;
        /// </summary>
        /// <param name="manager"> Hierarchy Manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The frame where this message is exists.</param>
        /// <param name="context"> message identification context.</param>
        /// <returns> message created.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // QCNOTE: No Special Decode Logic Required for this message type.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommMacSignalingMessage));
        }

        /// <summary>	
        /// QUALCOMM Method; Mandatory for all message type classes; Creates Message; 
        /// </summary>
        /// <param name="identity"> Message identity.</param>
        /// <param name="data"> frame where this message is exists.</param>
        /// <returns> message created.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommMacSignalingMessage(identity, data);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of a QualcommMacSignalingMessage.
        /// </summary>
        /// <param name="identity">MessageIdentity to asttribute to this new instance.</param>
        /// <param name="data">The QDM Frame on which this message is represent.</param>
        protected QualcommMacSignalingMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Public Properties

        #region QUALCOMM PROPERTIES(framework facing interface)

        public Byte ChannelType
        {
            get { return _channelType; }
            internal set { _channelType = value; }
        }

        public Byte MessageType
        {
            get { return _messageType; }
            internal set { _messageType = value;  }
        }

        public Byte  Length
        {
            get { return _length; }
            internal set { _length = value; }
        }

        /// <summary>
        /// QUALCOMM MESSAGE PROPERTIES exposure in a Norrira.framework friendly way.
        /// </summary>
        public ReadOnlyCollection<Byte> MAC_Message_array
        {
            get
            {
                if (_mAC_Message_array == null)
                {
                    _mAC_Message_array = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return _mAC_Message_array;
            }
            internal set
            {
                _mAC_Message_array = value;
            }
        }
        #endregion     
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Decode the contents of the message.
        /// </summary>
        /// <param name="frame">The frame that the message occurs on.</param>
        /// <param name="cursor">The cursor at the beginning of the message's data.</param>
        /// <param name="context">The context in which to decode.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if the frame is null or the provided cursor is null.
        /// </exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //Decode Base's Fields
            base.DecodeMessage(frame, cursor, context);

            this.ChannelType = frame.Data.ToByteBigEndian(cursor);
            this.MessageType = frame.Data.ToByteBigEndian(cursor);

                    this.Length = frame.Data.ToByteBigEndian(cursor);
                    int tempLength =(int) ((Length > 0x100) ? 0x100 : Length);
                    List<Byte> MAC_Message_arrayTempList = new List<Byte>(tempLength);
                    for(int i = 0; (i < Length &&  i < 0x100); i++){
                        MAC_Message_arrayTempList.Add(frame.Data.ToByteBigEndian(cursor));
                    }
                    MAC_Message_array = new ReadOnlyCollection<byte>(MAC_Message_arrayTempList);
        }

        #endregion
    }
    #endregion
}

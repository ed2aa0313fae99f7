using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>Reverse Supplemental Channel Assignment Mini message</summary>
    /// <remarks>
    /// <para>[PROPRIETARY]</para>
    /// <para>Used only in UE capability demonstration mode by SCAUP server to instruct UE assignment of supplemental channels.</para>
    /// </remarks>
    [DisplayName("Reverse Supplemental Channel Assignment Mini Message"), Serializable, MessageAttribute(MessageIdentity.RSCH_ASSIGN_MINI), ParentMessageAttribute(3, typeof(Layer3Ftch3BitMiniMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage : Layer3Ftch3BitMiniMessage
    {

        #region The message identifier

        /// <summary>Gives the messages associated with the tail of the message sequence if successful, otherwise null</summary>
        /// <param name="manager">Main component used for message identification</param>
        /// <param name="cursor">The cursor staring at the current data frame position</param>
        /// <param name="data">The data frame we must read (if necessary)</param>
        /// <param name="context">Context data</param>

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage));
        }

        #endregion

        #region The message factory method

        /// <summary>Creates an instance of the current message</summary>
        /// <param name="identity">[OPTIONAL] The identity of the message at hand</param>
        /// <param name="data">[OPTIONAL] Default data frame</param>

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage(identity, data);
        }

        /// <summary>Creates a Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage</summary>
        /// <param name="identity">[OPTIONAL] Message identity</param>
        /// <param name="data">[OPTIONAL] Default data frame</param>

        protected Ftch3BitMiniReverseSupplementalChannelAssignmentMiniMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Properties and associated fields

        private byte _REV_SCH_ID;

        /// <summary>REV_SCH_ID</summary>
        /// <remarks>Corresponds to the R-SCH_ID in the specified messages</remarks>
        public byte REV_SCH_ID
        {
            get
            {
                return this._REV_SCH_ID;
            }

            internal set
            {
                this._REV_SCH_ID = value;
            }
        }

        private IeSCH_DURATION _REV_SCH_DURATION;

        /// <summary>REV_SCH_DURATION</summary>
        public IeSCH_DURATION REV_SCH_DURATION
        {
            get
            {
                return this._REV_SCH_DURATION;
            }

            internal set
            {
                this._REV_SCH_DURATION = value;
            }
        }

        private byte _REV_SCH_START_TIME;

        /// <summary>REV_SCH_START_TIME</summary>
        /// <remarks>Corresponds to the value indicated by REV_SCH_TIMING in the specified messages</remarks>
        public byte REV_SCH_START_TIME
        {
            get
            {
                return this._REV_SCH_START_TIME;
            }

            internal set
            {
                this._REV_SCH_START_TIME = value;
            }
        }

        private byte _REV_SCH_NUM_BITS_IDX;

        /// <summary>REV_SCH_NUM_BITS_IDX</summary>
        public byte REV_SCH_NUM_BITS_IDX
        {
            get
            {
                return this._REV_SCH_NUM_BITS_IDX;
            }

            internal set
            {
                this._REV_SCH_NUM_BITS_IDX = value;
            }
        }

        #endregion

        #region Message decoding method

        /// <summary>Decodes the contents of the message</summary>
        /// <param name="frame">The data frame being decoded</param>
        /// <param name="cursor">The cursor pointing to the next available data</param>
        /// <param name="context">Specifies the context to use when decoding</param>

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            { /* Process block at (231a-1-1):0.7 */
            
                REV_SCH_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
                { /* Process block at (231a-1-2):8.7 */
                
                    IeSCH_DURATION tmp_REV_SCH_DURATION__01 = new IeSCH_DURATION();
                    tmp_REV_SCH_DURATION__01.Decode(frame, cursor, context);
                    
                    { /* Process block at (231a-1-3):16.7 */
                    
                        REV_SCH_DURATION = tmp_REV_SCH_DURATION__01;
                    
                        REV_SCH_START_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    
                        REV_SCH_NUM_BITS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    } /* End of block (231a-1-3) */
				
				} /* End of block 231a-1-2 */
						
			} /* End of block 231a-1-1 */
		}

        #endregion
    }
}

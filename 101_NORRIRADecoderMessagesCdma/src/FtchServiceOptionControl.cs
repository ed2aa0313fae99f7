using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>Service Option Control</summary>
    [DisplayName("Service Option Control"), Serializable, MessageAttribute(MessageIdentity.SERVICE_OPTION_CONTROL), ParentMessageAttribute(21, typeof(Layer3FtchMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FtchServiceOptionControl : Layer3FtchMessage
    {
        
        #region The message identifier

        /// <summary>Gives the messages associated with the tail of the message sequence if successful, otherwise null</summary>
        /// <param name="manager">Main component used for message identification</param>
        /// <param name="cursor">The cursor staring at the current data frame position</param>
        /// <param name="data">The data frame we must read (if necessary)</param>
        /// <param name="context">Context data</param>

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchServiceOptionControl));
        }
        #endregion
        
        #region The message factory method
        
        /// <summary>Creates an instance of the current message</summary>
        /// <param name="identity">[OPTIONAL] The identity of the message at hand</param>
        /// <param name="data">[OPTIONAL] Default data frame</param>

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchServiceOptionControl(identity, data);
        }
        
        /// <summary>Creates an instance of FtchServiceOptionControl</summary>
        /// <param name="identity">[OPTIONAL] Message identity</param>
        /// <param name="data">[OPTIONAL] Default data frame</param>
        
        protected FtchServiceOptionControl(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion
        #region Data Accessors

        #region layer2Block Property

        private IeConditionalCdmaLayer2Header_FTCH _layer2Block;

		/// <summary>layer2Block</summary>
        public IeConditionalCdmaLayer2Header_FTCH layer2Block
        {
            get
            {
                return this._layer2Block;
            }

            internal set
            {
                this._layer2Block = value;
            }
        }
        #endregion
        #region USE_TIME Property

        private byte _USE_TIME;

		/// <summary>USE_TIME</summary>
        /// <remarks>Action time of zero means to execute upon receipt, otherwise, execute after the given action time boundary &gt; the current time boundary. If time has passed, execute when this mini message is received after the action time boundary.</remarks>
        public byte USE_TIME
        {
            get
            {
                return this._USE_TIME;
            }

            internal set
            {
                this._USE_TIME = value;
            }
        }
        #endregion
        #region ACTION_TIME Property

        private IeACTION_TIME _ACTION_TIME;

		/// <summary>ACTION_TIME</summary>
        /// <remarks>ACTION_TIME field as defined in the ANSI C.S0005-E document</remarks>
		public IeACTION_TIME ACTION_TIME
        {
            get
            {
                return this._ACTION_TIME;
            }

            internal set
            {
                this._ACTION_TIME = value;
            }
        }
        #endregion
        #region CON_REF Property

        private byte _CON_REF;

		/// <summary>CON_REF</summary>
        /// <remarks>Temporary reference number assigned by the BS to tag a service configuration. Allows for up to four service configurations to be sent over the FTCH before one is chosen by the EXT_SERVICE_CON_MSG and formally acknowledged by the MS. All service negotiation timers follow the EXT_SERVICE_CON_MSG.</remarks>
        public byte CON_REF
        {
            get
            {
                return this._CON_REF;
            }

            internal set
            {
                this._CON_REF = value;
            }
        }
        #endregion
        #region SERVICE_OPTION Property

        private IeServiceOptionNumber _SERVICE_OPTION;

		/// <summary>SERVICE_OPTION</summary>
        public IeServiceOptionNumber SERVICE_OPTION
        {
            get
            {
                return this._SERVICE_OPTION;
            }

            internal set
            {
                this._SERVICE_OPTION = value;
            }
        }
        #endregion
        #region CTL_REC_LEN Property

        private byte _CTL_REC_LEN;

		/// <summary>CTL_REC_LEN</summary>
        /// <remarks>Length of octets of Service Option Control Record that follows (if any)</remarks>
        public byte CTL_REC_LEN
        {
            get
            {
                return this._CTL_REC_LEN;
            }

            internal set
            {
                this._CTL_REC_LEN = value;
            }
        }
        #endregion
        #region OptionalCTL_REC_LEN_ARRAY Property
        private ReadOnlyCollection<byte> _OptionalCTL_REC_LEN_ARRAY;

		/// <summary>CTL_REC_LEN_ARRAY</summary>
        /// <remarks>Service Option Control record that is GCSNA-specific, of length CTL_REC_LEN.</remarks>
        public ReadOnlyCollection<byte> OptionalCTL_REC_LEN_ARRAY
        {
            get
            {
                return this._OptionalCTL_REC_LEN_ARRAY;
            }

            internal set
            {
                this._OptionalCTL_REC_LEN_ARRAY = value;
            }
        }
        #endregion
        #region CRC Property

        private IeConditionalCrc16Bits _CRC;

		/// <summary>CRC</summary>
        public IeConditionalCrc16Bits CRC
        {
            get
            {
                return this._CRC;
            }

            internal set
            {
                this._CRC = value;
            }
        }
        #endregion

        #endregion
        #region Message decoding method

        /// <summary>Decodes the contents of the message</summary>
        /// <param name="frame">The data frame being decoded</param>
        /// <param name="cursor">The cursor pointing to the next available data</param>
        /// <param name="context">Specifies the context to use when decoding</param>

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            { /* Process block at (457-1-1):5.7 */
            
                cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
                try
                {
                    { /* Process block at (457-1-2):6.8 */
                    
                        IeConditionalCdmaLayer2Header_FTCH tmp_layer2Block__56 = new IeConditionalCdmaLayer2Header_FTCH();
                        tmp_layer2Block__56.Decode(frame, cursor, context);
                        
                        { /* Process block at (457-1-3):14.8 */
                        
                            layer2Block = tmp_layer2Block__56;
                        
                            USE_TIME = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        
                            IeACTION_TIME tmp_ACTION_TIME__57 = new IeACTION_TIME();
                            tmp_ACTION_TIME__57.Decode(frame, cursor, context);
                            
                            { /* Process block at (457-1-4):22.8 */
                            
                                ACTION_TIME = tmp_ACTION_TIME__57;
                            
                                CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                            
                                IeServiceOptionNumber tmp_SERVICE_OPTION__58 = new IeServiceOptionNumber();
                                tmp_SERVICE_OPTION__58.Decode(frame, cursor, context);
                                
                                { /* Process block at (457-1-5):30.8 */
                                
                                    SERVICE_OPTION = tmp_SERVICE_OPTION__58;
                                
                                    CTL_REC_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                                    
                                    { /* Process block at (457-1-6):7.9: if(CTL_REC_LEN != 0) */
                                    if(CTL_REC_LEN != 0)
                                    {
                                        
                                        List<byte> tmp_OptionalCTL_REC_LEN_ARRAY__59 = new List<byte>(CTL_REC_LEN > 256 ? 256 : CTL_REC_LEN);
                                        int tmp_OptionalCTL_REC_LEN_ARRAY_iteration__2 = 0;
                                        while(tmp_OptionalCTL_REC_LEN_ARRAY_iteration__2 < 256 && tmp_OptionalCTL_REC_LEN_ARRAY_iteration__2 < CTL_REC_LEN)
                                        {
                                            tmp_OptionalCTL_REC_LEN_ARRAY__59.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                                            tmp_OptionalCTL_REC_LEN_ARRAY_iteration__2 += 1;
                                        }
                                            
                                            { /* Process block at (457-1-7):21.9 */
                                                OptionalCTL_REC_LEN_ARRAY = new ReadOnlyCollection<byte>(tmp_OptionalCTL_REC_LEN_ARRAY__59);
                                            } /* End of block (457-1-7) */
                                            
                                        } 
                                    } /* End of block 457-1-6 */
                                } /* End of block 457-1-5 */
						
						} /* End of block 457-1-4 */
						
					} /* End of block 457-1-3 */
					
				} /* End of block 457-1-2 */
				}
				finally
				{
					cursor.PopBitLimit();
				}
					
			} /* End of block 457-1-1 */
					
			{ /* Process block at (457-1-8):27.7 */
			
				IeConditionalCrc16Bits tmp_CRC__60 = new IeConditionalCrc16Bits();
				tmp_CRC__60.Decode(frame, cursor, context);
				
				{ /* Process block at (457-1-9):34.7 */
				
					CRC = tmp_CRC__60;
				} /* End of block (457-1-9) */
			
			} /* End of block 457-1-8 */
		}
        #endregion
    }
}

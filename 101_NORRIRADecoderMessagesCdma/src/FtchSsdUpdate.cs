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
    /// <summary>SSD Update</summary>
    [DisplayName("SSD Update"), Serializable, MessageAttribute(MessageIdentity.SSD_UPDATE), ParentMessageAttribute(13, typeof(Layer3FtchMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class FtchSsdUpdate : Layer3FtchMessage
    {

        #region The message identifier

        /// <summary>Gives the messages associated with the tail of the message sequence if successful, otherwise null</summary>
        /// <param name="manager">Main component used for message identification</param>
        /// <param name="cursor">The cursor staring at the current data frame position</param>
        /// <param name="data">The data frame we must read (if necessary)</param>
        /// <param name="context">Context data</param>

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchSsdUpdate));
        }
        #endregion
        
        #region The message factory method
        
        /// <summary>Creates an instance of the current message</summary>
        /// <param name="identity">[OPTIONAL] The identity of the message at hand</param>
        /// <param name="data">[OPTIONAL] Default data frame</param>

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new FtchSsdUpdate(identity, data);
        }
        
        /// <summary>Creates an instance of FtchSsdUpdate</summary>
        /// <param name="identity">[OPTIONAL] Message identity</param>
        /// <param name="data">[OPTIONAL] Default data frame</param>
        
        protected FtchSsdUpdate(MessageIdentity identity, Frame data) : base(identity, data)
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

        #region RANDSSD Property

        private ulong _RANDSSD;

		/// <summary>RANDSSD</summary>
        public ulong RANDSSD
        {
            get
            {
                return this._RANDSSD;
            }

            internal set
            {
                this._RANDSSD = value;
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
            { /* Process block at (26-1-1):5.7 */
            
                cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
                try
                {
                    { /* Process block at (26-1-2):6.8 */
					
						IeConditionalCdmaLayer2Header_FTCH tmp_layer2Block__61 = new IeConditionalCdmaLayer2Header_FTCH();
						tmp_layer2Block__61.Decode(frame, cursor, context);
						
						{ /* Process block at (26-1-3):14.8 */
						
							layer2Block = tmp_layer2Block__61;
						
							RANDSSD = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 56);
						} /* End of block (26-1-3) */
						
					} /* End of block 26-1-2 */
					}
					finally
					{
						cursor.PopBitLimit();
					}
						
				} /* End of block 26-1-1 */
				
            { /* Process block at (26-1-4):21.7 */
            
                IeConditionalCrc16Bits tmp_CRC__62 = new IeConditionalCrc16Bits();
                tmp_CRC__62.Decode(frame, cursor, context);
                
                { /* Process block at (26-1-5):28.7 */
                
                    CRC = tmp_CRC__62;
				} /* End of block (26-1-5) */
				
			} /* End of block 26-1-4 */
		}
        #endregion
    }
}

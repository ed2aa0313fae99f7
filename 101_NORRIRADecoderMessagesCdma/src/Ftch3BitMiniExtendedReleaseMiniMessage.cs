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
    /// <summary>Extended Release Mini Message</summary>
    [DisplayName("Extended Release Mini Message"), Serializable, MessageAttribute(MessageIdentity.EXT_RELEASE_MINI), ParentMessageAttribute(1, typeof(Layer3Ftch3BitMiniMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class Ftch3BitMiniExtendedReleaseMiniMessage : Layer3Ftch3BitMiniMessage
    {
        protected Ftch3BitMiniExtendedReleaseMiniMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        
        #region The message identifier

        /// <summary>Gives the messages associated with the tail of the message sequence if successful, otherwise null</summary>
        /// <param name="manager">Main component used for message identification</param>
        /// <param name="cursor">The cursor staring at the current data frame position</param>
        /// <param name="data">The data frame we must read (if necessary)</param>
        /// <param name="context">Context data</param>

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Ftch3BitMiniExtendedReleaseMiniMessage));
        }
        #endregion
        
        #region The message factory method
        
        /// <summary>Creates an instance of the current message</summary>
        /// <param name="identity">[OPTIONAL] The identity of the message at hand</param>
        /// <param name="data">[OPTIONAL] Default data frame</param>

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Ftch3BitMiniExtendedReleaseMiniMessage(identity, data);
        }
        #endregion
        #region Data Accessors

        #region ExtendedRelease Property

        /// <summary>ExtendedRelease</summary>
		public IeExtendedRelease ExtendedRelease
        {
            get
            {
                return this.INTERNAL_ExtendedRelease;
            }

            internal set
            {
                this.INTERNAL_ExtendedRelease = value;
            }
        }
        
        /// <summary>The associated field for the ExtendedRelease property</summary>
        private IeExtendedRelease INTERNAL_ExtendedRelease;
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
            { /* Process block at (330-1-1):1.8 */
            
                IeExtendedRelease tmp_ExtendedRelease__40 = new IeExtendedRelease();
                tmp_ExtendedRelease__40.Decode(frame, cursor, context);
                
                { /* Process block at (330-1-2):8.8 */
                
                    ExtendedRelease = tmp_ExtendedRelease__40;
                } /* End of block (330-1-2) */
			
			} /* End of block 330-1-1 */
		}
        #endregion
    }
}

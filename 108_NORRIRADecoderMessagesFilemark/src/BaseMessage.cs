using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Filemark
{
    /// <summary>
    /// Represents a Filemark of a base Filemark message.
    /// </summary>
    /// <example>2003-08-26 16:01:31.269047 FILEMARK:End of Log File</example>
    [Serializable]
    [ParentMessage( 0, typeof( DecodedMessage ) )]
    [MessagePath(@"Generic;Filemark")]
    [DisplayName( "Generic Filemark" )]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.GenericFilemark )]
    public class BaseMessage : DecodedMessage
    {
        #region Constants

        /// <summary>
        /// Parent key of the messages carried by an object frame.
        /// </summary>
        internal const byte ObjectFrameParentKey = 79;

        /// <summary>
        /// Parent key of the messages carried by a data frame.
        /// </summary>
        internal const byte DataFrameParentKey = 68;

        #endregion

        #region Properties

        /// <summary>
        /// The Filemark associated to the message, if relevent.
        /// </summary>
        public NORRIRA.Business.Filemark Filemark
        {
            get
            {
                DecodeMessage();
                return m_filemark;
            }
            internal set
            {
                m_filemark = value;
            }
        }

        /// <summary>
        /// The type of Filemark.
        /// </summary>
        public NORRIRA.Business.FilemarkType FilemarkType
        {
            get
            {
                return Filemark.FilemarkType;
            }
        }

        /// <summary>
        /// The description of the logfile segment.
        /// </summary>
        public string Text
        {
            get
            {
                return Filemark.Text;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Identify this message.
        /// </summary>
        /// <param name="manager">The hierarchy manager of the decoder.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The raw data.</param>
        /// <param name="context">The identification context.</param>
        /// <returns>Return null if the frame isn't of the good type, else create a message</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            if( data is ObjectFrame )
                return InternalIdentifyMessage( manager, data, cursor, typeof( BaseMessage ), context, ObjectFrameParentKey );
            else
                return InternalIdentifyMessage( manager, data, cursor, typeof( BaseMessage ), context, DataFrameParentKey );
        }

        /// <summary>
        /// Open the message from a frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The frame that contain the message.</param>
        /// <returns>The message.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "\"identity\" is not used, but must be present in the signature" )]
        protected static Message CreateMessage( NORRIRA.IdentityRepository.MessageIdentity identity, Frame frame )
        {
            return new BaseMessage( identity, frame );
        }

        /// <summary>
        /// This function decodes the raw message.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1031", Justification = "Exception info is added to context" )]
        protected override void DecodeMessage()
        {
            if( MessageState == MessageState.NotDecoded )
            {
                try
                {
                    DecodeMessage( Frame );
                    MessageState = NORRIRA.DataModel.MessageState.Decoded;
                }
                catch( Exception e )
                {
                    MessageState = NORRIRA.DataModel.MessageState.DecodingError;
                    Context.AddDecodingError( e.Message );
                }
            }
        }

        /// <summary>
        /// This function decodes the raw message.
        /// </summary>
        protected virtual void DecodeMessage( Frame frame )
        {
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Create a Filemark message from the raw message.
        /// </summary>
        /// <param name="identity">The identity of the decoded message.</param>
        /// <param name="frame">The frame of the message.</param>
        protected BaseMessage( NORRIRA.IdentityRepository.MessageIdentity identity, Frame frame )
            : base( identity, frame )
        {
        }

        #endregion

        #region Members

        private NORRIRA.Business.Filemark m_filemark;

        #endregion
    }
}

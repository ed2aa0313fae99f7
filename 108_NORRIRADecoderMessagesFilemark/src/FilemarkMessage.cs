using System;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Filemark
{
    /// <summary>
    /// Defines a Filemark message decoder.
    /// </summary>
    [Serializable]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.Filemark )]
    [DisplayName( "Filemark" )]
    [ParentMessage( BaseMessage.ObjectFrameParentKey, typeof( BaseMessage ) )]
    public class FilemarkMessage : BaseMessage
    {
        #region

        /// <summary>
        /// Identify Filemark message.
        /// </summary>
        /// <param name="manager">The hierarchy manager of the decoder.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The raw data.</param>
        /// <param name="context">The identification context.</param>
        /// <returns>Return null if the frame isn't of the good type, else create a message</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static NORRIRA.DataModel.Message IdentifyMessage( NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
        {
            return InternalCreateMessage( manager, data, typeof( FilemarkMessage ) );
        }

        /// <summary>
        /// Open the message from a frame
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The frame that contain the message.</param>
        /// <returns>A message.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "\"identity\" is not used, but must be present in the signature" )]
        protected static NORRIRA.DataModel.Message CreateMessage( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame )
        {
            return new FilemarkMessage( identity, NORRIRA.DataModel.ObjectFrame.CreateFrame<NORRIRA.ServiceProvider.Frames.Filemark.FilemarkFrame>( frame as NORRIRA.DataModel.ObjectFrame ) );
        }

        /// <summary>
        /// This function decodes the raw message.
        /// </summary>
        protected override void DecodeMessage( NORRIRA.DataModel.Frame frame )
        {
            NORRIRA.ServiceProvider.Frames.Filemark.FilemarkFrame filemarkFrame = Frame as NORRIRA.ServiceProvider.Frames.Filemark.FilemarkFrame;
            if( filemarkFrame == null )
                throw new ArgumentException( Environment.GetResourceString( Environment.INVALID_FRAME ), Environment.GetResourceString( Environment.FRAME ) );

            Filemark = filemarkFrame.Object;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// This is the constructor of this class.
        /// </summary>
        /// <param name="identity">The identity of the decoded Filemark message.</param>
        /// <param name="frame">The frame of the message.</param>
        protected FilemarkMessage( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame )
            : base( identity, frame )
        {
        }

        #endregion
    }
}

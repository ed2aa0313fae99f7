using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Filemark
{
    /// <summary>
    /// This class is used to deserialize the TI to Filemark message into a string.
    /// </summary>
    [Serializable]
    [XmlType( TypeName = "FILEMARK" )]
    public class OldFilemarkFrame
    {
        internal const int UserType = 2;

        private int m_id;
        private string m_description;

        [XmlAttribute( AttributeName = "ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "int" )]
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        [XmlElement( ElementName = "DESCRIPTION", DataType = "string" )]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
    }

    /// <summary>
    /// Defines a Filemark message decoder.
    /// </summary>
    [Serializable]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.OldFilemark )]
    [DisplayName( "Old Filemark" )]
    [ParentMessage( BaseMessage.DataFrameParentKey, typeof( BaseMessage ) )]
    public class OldTIMessage : BaseMessage
    {
        private const int FirstIgnoredIdentity = 41742;
        private const int SecondIgnoredIdentity = 41743;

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
            if( (int)data.Identity == FirstIgnoredIdentity || (int)data.Identity == SecondIgnoredIdentity )
                return null;

            return InternalCreateMessage( manager, data, typeof( OldTIMessage ) );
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
            return new OldTIMessage( identity, frame );
        }

        /// <summary>
        /// This function decodes the raw message.
        /// </summary>
        protected override void DecodeMessage( NORRIRA.DataModel.Frame frame )
        {
            NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;
            if( dataFrame == null )
                throw new ArgumentException( Environment.GetResourceString( Environment.INVALID_FRAME ), Environment.GetResourceString( Environment.FRAME ) );

            string content = System.Text.Encoding.ASCII.GetString( dataFrame.Data.GetInternalData(), 0, dataFrame.Data.Count );
            using( StringReader sr = new StringReader( content ) )
            {
                XmlSerializer oldFilemarkSerializer = new XmlSerializer( typeof( OldFilemarkFrame ) );
                object project = oldFilemarkSerializer.Deserialize( sr );
                OldFilemarkFrame beginningTime = project as OldFilemarkFrame;

                Filemark = new NORRIRA.Business.Filemark( beginningTime.Id == OldFilemarkFrame.UserType ? NORRIRA.Business.FilemarkType.User : NORRIRA.Business.FilemarkType.LogFileEnd, beginningTime.Description );
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// This is the constructor of this class.
        /// </summary>
        /// <param name="identity">The identity of the decoded Filemark message.</param>
        /// <param name="frame">The frame of the message.</param>
        protected OldTIMessage( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame )
            : base( identity, frame )
        {
        }

        #endregion
    }
}

#define CODE_ANALYSIS
using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.VIA;
namespace NORRIRA.Decoder.Messages.VIA
{
    /// <summary>
    /// JCDMA Spy Response base
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(2201, typeof(VIAEtsResponseMessage))]
    [MessagePath("Mode Reports;VIA")]
    public class VIAEtsDspmSpyResponseMessage : VIAEtsResponseMessage
    {
        #region Attributes
        #endregion
        #region Properties
        /// <summary>
        /// The 'SpyId' attribute.
        /// </summary>
        /// <value>
        /// Units:  none.
        /// </value>
        /// <remarks>
        /// SPY ID of this response
        /// </remarks>
        public ushort SpyId
        {            
            get
            {
                return m_spyId;
            }
            internal set
            {
                m_spyId = value;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Reads the current message from the current location within the supplied <see cref="T:NORRIRA.DataModel.Cursor"/> parameter
        /// and populates the atributes of this object with the decoded values.
        /// </summary>
        /// <param name="frame">Current data frame to read</param>
        /// <param name="cursor">Cursor pointing to the first instance this message was read from.</param>
        /// <param name="context">
        /// <see cref="T:NORRIRA.Decoder.Framework.DecoderContext">Decoder context</see> object containing relevant
        /// decoding information about the current state of the decoder interogating this message.
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">Thrown when either
        /// <paramref name="frame"/>, <paramref name="cursor"/>, or <paramref name="context"/> are <c>null</c></exception>
        /// <remarks>
        /// This routine is usefull when the message data needs to be decoded without the overhead of creating multiple message instances.  It also serves
        /// as a guide for developers how to decode messages and extract information.  This routine is internal and normally not used by the framework or clients of the decoder.
        /// It can alsy serve as a way for message clients to streamline certain framework tasks and keep track of instance reading and cursor use.
        /// </remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
               base.DecodeMessage(frame, cursor, context);
               #region Read Properties
               SpyId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
               #endregion
        }


#region Internal and dependency identification methods
        /// Overridden public method used by the <see cref="HierarchyManager.IdentifyMessage(DataFrame, Cursor)"/> method to identify the proper message as derived from the current message.
        /// This version relies on the current message not having any discriminators. Only one version of the message should be defined without any discrimination
        /// values.  Child classes or other mesages streaming from this message is implied as the method also checks for any overriden methods that may be discriminated by
        /// inspecting next bytes on the message.  If no descriminator bits are defined and identification is ambiguous for a virtual class without descriminator bits, the 
        /// subclass is not eligble for selection and message recognition will fall back to the parent message of this message when identification mismatch occurs
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager,Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame message = frame as DataFrame;
            int m_spyId = default;
            if (cursor != null)
            {
                m_spyId = (ushort) DataBitConverter.ToUInt16LittleEndian(message.Data, cursor);                               
            }
            else
            {
                throw new ArgumentNullException("cursor");
            }
            return ((Message) DecodedMessage.InternalIdentifyMessage(manager, frame, cursor,  typeof(VIAEtsDspmSpyResponseMessage), context, ( m_spyId)));
        }

        /// <summary>
        /// Method used by the hierarchy manager to create the message instance from the message description tree
        /// </summary>
        /// <param name="identity">Unique message ID bits  to identify this message; used to uniquely identify any descendent from this Message object.</param>
        /// <param name="frame">Data frame containing this message</param>
        /// <returns>
        /// This method returns an instance of this message ready to decode the bytes on the message implicitly 
        /// created from the message identity
        /// </returns>
        /// <remarks>
        /// This method serves to creating a message of compatible type for which forms the first part of the creation process.  The second part is done in the 
        /// message decoding routine "DecodeMessage".  This is done by returning a new instance of this message with the 2 parameters as decribed in the param documentation.  
        /// It is possible that during the parse state the message instance may be degraded into another more specific instance derived from this message.  This is accomplished by 
        /// explicitly returning from this method an instance of a derived message from this one with the same signature that may have since been updated with a specific or more acurate
        /// message identity value indicating which message it implicitly creates.  This is usefull when the identity for this superclass or super message is ambiguous.  This method 
        /// is only used by the message identity tree for identifying messages.
        /// </remarks>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsDspmSpyResponseMessage(identity, frame);
        }

        /// <summary>
        /// Constructs bar protected message super instance for use by the create message previous defined.
        /// </summary>
        /// <param name="identity">Unique message ID bits  to identify this message; used to uniquely identify any descendent from this Message object.</param>
        /// <param name="frame">Data frame containing this message</param>
        protected VIAEtsDspmSpyResponseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
        #endregion
        #endregion

        #region Supplementary Methods
        #endregion
        #region Fields
        private ushort m_spyId;
        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// The name of this message has been defined by Quavilor.
    /// </summary>
    [Serializable]
    [DisplayName("GD DPA Tx Info Message")]
    [ParentMessage(new byte[] { 0x4, 0x5 }, typeof(QuavilorMessage))]
    [Message(MessageIdentity.GD_DPA_TX_INFO)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorGdDpaTxInfoMessage : QuavilorMessage
    {
        #region Message Parser Functions

        /// <summary>
        /// Returns the instance of the message containing the data contents of the frame
        /// based on the Message Identity returned by the MessageIdentifierHierarchy. 
        /// This is the function that is called when the Message Identity of a message 
        /// is determined and then instantiation of the message occurs. Use of the function 
        /// allows you to return an instance of a message which is derived from the currently
        /// determined message.
        /// 
        /// This function is automatically invoked during the identification phase when NORRIRA Investigation
        /// is loading log files.        
        /// </summary>
        /// <param name="manager">Hierarchy Manager instance</param>
        /// <param name="cursor">Data Frame cursor at the correct position</param>
        /// <param name="data">Message Frame containing the message contents</param>
        /// <param name="context">The message identification context</param>        
        /// <returns>Returns a specific message instance. If this function returns null,
        /// the identification phased ignores the message (discards it)</returns>
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorGdDpaTxInfoMessage));
        }

        /// <summary>
        /// Instantiation of the message. Generally, only used as consequence of
        /// identifying the correct message Identity.
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Message Frame</param>
        /// <returns>Message class instance</returns>
        protected static Message CreateMessage(
                MessageIdentity identity,
                Frame data)
        {
            return new QuavilorGdDpaTxInfoMessage(identity, data);
        }
        
        /// <summary>
        /// Message class constructor
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">Message Frame</param>
        /// <returns>Message class instance</returns>
        protected QuavilorGdDpaTxInfoMessage(
                MessageIdentity identity,
                Frame data)
            : base(identity, data)
        {
        }

        #endregion Message Parser Functions

        #region Fields

        #endregion Fields

        #region Decoding Methods

        /// <summary>
        /// This function is invoked when this message is being decoded/parsed
        /// </summary>
        /// <param name="frame">DataFrame containing the message</param>
        /// <param name="cursor">DataFrame cursor set correctly for this message</param>
        /// <param name="context">Decoding Context</param>
        protected internal override void DecodeMessage(
            DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion Decoding Methods
    }
}

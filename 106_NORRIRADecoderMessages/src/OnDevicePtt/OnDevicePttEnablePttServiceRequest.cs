namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    ///XSD Complex Type Definition name = PttEnablePTTService.
    /// </summary>
    /// <createdby>EMPSL</createdby>
    /// <createdbyversion>2.0</createdbyversion>
    [Serializable()]
    [MessageAttribute((MessageIdentity)(34331))]
    [ParentMessageAttribute(
        new byte[] { (byte)25, (byte)1 }, 
        typeof(OnDevicePttMessage))]
    [DisplayName("PTT Enable Service Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttEnablePttServiceRequest : OnDevicePttMessage
    {
        #region Private Fields

        #endregion
        #region Factory Methods
         new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttEnablePttServiceRequest));
        }

         new protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttEnablePttServiceRequest(identity, data);
        }
        #endregion

        /// <summary>
        ///Default constructor.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        protected OnDevicePttEnablePttServiceRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {

        }

        #region Public Properties

        #endregion

        #region Public Methods
        /// <summary>
        ///Decodes the message from a DataFrame
        /// </summary>
        /// <param name="frame">Reference DataFrame to read from</param>
        /// <param name="cursor">Cursor marking where in the DataFrame to start decoding from</param>
        /// <param name="context">Context within the use of the Decoder Engine methods are being invoked.</param>
        /// <exception cref="System.ArgumentNullException"> Thrown when the
        /// <paramref name="frame"/>, <paramref name="cursor"/>, or 
        /// <paramref name="context"/> parameters are null(Nothing in Visual Basic.Net).</exception>
        /// <exception cref="System.ArgumentException">Thrown when the beginning or ending 
        /// position of the specified <paramref name="cursor"/> is outside the range of
        /// available data.</exception>
        /// <remarks> This method collaborates with its counterparts to decode the
        /// message. These counterparts performs the actual decoding of the message
        /// and fields this message contains.</remarks>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// BraneNia L1 message in the WCDMA Broadcast Driver that contains the extended SFN for BCCH BCH messages
    /// </summary>
    [Serializable]
    [ParentMessage(3, typeof(TvpWcdmaRrcBcchMessage))]
    [Message(MessageIdentity.TvpBcchBchSfnPrime)]
    [DisplayName("Undecoded BCCH-BCH Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Debug;Mode Reports;BraneNia")]
    public class TvpBcchBchSfnPrime : TvpWcdmaRrcBcchMessage
    {
        /// <summary>
        /// Gets a value indicating whether or not this is an internal message.
        /// </summary>
        /// <value>True if this message is an internal message; otherwise, False.</value>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        #region Factory Methods
        /// <summary>
        /// Identifies the <see cref="TvpBcchBchSfnPrime"/> message.
        /// </summary>
        /// <param name="manager">The <see cref="HierarchyManager"/> for this message.</param>
        /// <param name="cursor">The <see cref="Cursor"/> which points to the message to be identified.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        /// <param name="context">The <see cref="MessageIdentificationContext"/> for the message.</param>
        /// <returns>An instance of a <see cref="TvpBcchBchSfnPrime"/> message.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #region Decode
            #region Generated Code (DLP)
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpBcchBchSfnPrime));
            #endregion // Generated Code (DLP)
            #endregion // Decode
        }

        /// <summary>
        /// Creates an instance of <see cref="TvpBcchBchSfnPrime"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/> for the message.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        /// <returns>A new instance of the <see cref="TvpBcchBchSfnPrime"/> class.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #region Generated Code (DLP)
            return new TvpBcchBchSfnPrime(identity, data);
            #endregion // Generated Code (DLP)
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpBcchBchSfnPrime"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/> for the message.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        protected TvpBcchBchSfnPrime(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Protocol Elements

        #region PossibleMessage

        /// <summary>
        /// Gets or sets a value indicating the possible message
        /// <para>Default Value: <c>not assigned</c></para>
        /// </summary>
        /// <value>
        /// The <see cref="IeDummyIE"/> which describes the possible message
        /// </value>
        public IeDummyIE PossibleMessage
        {
            #region Generated Code (DLP)
            get
            { 
            return this.possibleMessage;
            } 

            internal set 
            { 
                this.possibleMessage = value; 
            }
            #endregion // Generated Code (DLP)
        }

        /// <summary>
        /// The backing store of the message element  PossibleMessage
        /// </summary>
        private IeDummyIE possibleMessage;
        #endregion

        #region OptionalSfnPrime

        /// <summary>
        /// Gets or sets a value indicating the optional sfnPrime
        /// <para>Default Value: <c>not assigned</c></para>
        /// </summary>
        /// <value>
        /// The <see cref="IeSFN_Prime"/> which describes the optional sfnPrime
        /// </value>
        public IeSFN_Prime OptionalSfnPrime
        {
            #region Generated Code (DLP)
            get
            { 
            return this.sfnPrime;
            } 

            internal set 
            { 
                this.sfnPrime = value; 
            }
            #endregion // Generated Code (DLP)
        }

        /// <summary>
        /// The backing store of the message element  OptionalSfnPrime
        /// </summary>
        private IeSFN_Prime sfnPrime;
        #endregion

        #endregion

        #region Methods

        #region DecodeMessage

        /// <summary>
        /// Decodes the specified <see cref="DataFrame"/> and <see cref="Cursor"/> using the given <see cref="DecoderContext"/>.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> that contains the message to decode.</param>
        /// <param name="cursor">The <see cref="Cursor"/> that points to the message to decode.</param>
        /// <param name="context">The <see cref="DecoderContext"/> to use while decoding this message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            #region Generated Code (DLP)
            base.DecodeMessage(frame, cursor, context);
            
            IeDummyIE dummy = new IeDummyIE();
            dummy.Decode(frame, cursor, context);
            PossibleMessage = dummy;
            
            
            if (cursor.BitsLeft >= 16)
            {
                // OptionalSfnPrime 
                IeSFN_Prime element = new IeSFN_Prime();
                element.Decode(frame, cursor, context);
                this.OptionalSfnPrime = element;
            }
            #endregion // Generated Code (DLP)
            #endregion // Decode
        }

        #endregion

        #endregion
    }
}

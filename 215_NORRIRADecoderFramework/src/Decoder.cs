namespace NORRIRA.Decoder.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Configuration;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base class of frame decoder.
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Framework.IDecoder" />
    public abstract class Decoder : IDecoder
    {
        /// <summary>
        /// The m_supported items
        /// </summary>
        private List<ProducerIdentity> m_supportedItems;

        /// <summary>
        /// The message detail section
        /// </summary>
        private static readonly MessageDetailConfigurationSection m_messageDetailSection;

        /// <summary>
        /// Initializes a new instance of the <see cref="Decoder"/> class.
        /// </summary>
        protected Decoder()
        {
            this.m_supportedItems = new List<ProducerIdentity>();
        }

        /// <summary>
        /// Initializes static members of the <see cref="Decoder"/> class.
        /// </summary>
        static Decoder()
        {
            m_messageDetailSection = MessageDetailConfigurationSection.CreateConfigurationSection();
        }

        /// <summary>
        /// Gets a value indicating whether decoding of secret messages shall be shown as regular messages.
        /// </summary>
        /// <value>
        /// <c>true</c> if decoding of secret messages shall be shown as regular messages, otherwise <c>false</c>.
        /// </value>
        /// <seealso cref="MessageDetailSection"/>
        public static bool NORRIRASecretShowAllMessages
        {
            get
            {
                return MessageDetailSection.NORRIRASecretShowAllMessages;
            }
        }

        /// <summary>
        /// Gets the message detail section.
        /// </summary>
        /// <value>
        /// The message detail section.
        /// </value>
        protected static MessageDetailConfigurationSection MessageDetailSection
        {
            get
            {
                return m_messageDetailSection;
            }
        }

        /// <summary>
        /// Called when [initialize].
        /// </summary>
        /// <returns>Outcome of initialization</returns>
        protected abstract bool OnInitialize();

        #region IDecoder Members
        /// <summary>
        /// Initializes decoder.
        /// </summary>
        /// <returns>Outcome of initialization</returns>
        public bool Initialize()
        {
            return this.OnInitialize();
        }

        /// <summary>
        /// Gets the supported ids to be decoded.
        /// </summary>
        public IList<ProducerIdentity> SupportedItems
        {
            get
            {
                if (this.m_supportedItems.Count == 0)
                {
                    this.OnRegisterSupportedItems();
                }

                return this.m_supportedItems;
            }
        }

        /// <summary>
        /// Determines whether the specified frame is decodable by this decoder.
        /// </summary>
        /// <param name="frame">The frame that shall be decoded.</param>
        /// <returns>
        /// True if the decoder can decode the frame; otherwise False.
        /// </returns>
        public virtual bool CanDecodeItem(Frame frame)
        {
            if (frame == null)
            {
                throw new ArgumentNullException(Configuration.Framework.FrameParameterIsNull);
            }

            return this.SupportedItems.Contains(frame.ProducerIdentity);
        }
        #endregion IDecoder Members

        /// <summary>
        /// Called when [register supported items].
        /// </summary>
        protected abstract void OnRegisterSupportedItems();

        /// <summary>
        /// Adds the supported item, i.e. ids for data that shall be decoded by this decoder.
        /// </summary>
        /// <param name="identifier">The identifier of the data.</param>
        protected void AddSupportedItem(ProducerIdentity identifier)
        {
            this.m_supportedItems.Add(identifier);
        }
    }
}

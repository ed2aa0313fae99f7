namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Configuration;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Decoder capable of realizing incoming streams of frames as messages.
    /// </summary>
    /// <remarks>
    /// The decoder navigates the class hierarchy represented by the identity messages, thus identifying messages and
    /// data items (such as fields) to be attached to the messages as a result of decoding the frames.
    /// <para>The Decoder may be extended from the bottom of the class hierarchy using specialized messages.</para>
    /// </remarks>
    /// <remarks>
    /// This version of the decoder does not support serialization of the Framework.Decoder class, however - this does not prevent serialization of messages.
    /// </remarks>
    public abstract class Decoder : NORRIRA.Decoder.Framework.Decoder, IMessageIdentifier
    {
        private readonly HierarchyManager manager;
        private readonly TypeManager<MessageAttribute> typeManager;
        private System.Collections.Generic.Dictionary<System.Type, HierarchyManager> relayedHierarchyManagers;

        /// <summary>
        /// Releayed class hierarchy and corresponding type manager
        /// </summary>
        /// <returns>A ICollection of type base types</returns>
        protected virtual System.Collections.Generic.ICollection<System.Type> RelayedDecodersBaseTypes
        {
            get { return null; }
        }

        #region IMessageIdentifier Members

        Message IMessageIdentifier.IdentifyMessage(Frame frame)
        {
            return this.IdentifyMessage(frame);
        }
        #endregion IMessageIdentifier Members

        /// <summary>
        /// Manager responsible for managing identification of messages
        /// </summary>
        /// <value>
        /// The message manager.
        /// </value>
        internal IMessageManager MessageManager
        {
            private get;

            set;
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The identified decoded message.</returns>
        public virtual Message IdentifyMessage(Frame item)
        {
            Message dataMessage = null;

            try
            {
                // Create a context with relayed decoders
                MessageIdentificationContext messageIdentificationContext = new MessageIdentificationContext();
                messageIdentificationContext.RelayedHierarchyManagers = this.relayedHierarchyManagers;

                dataMessage = DecodedMessage.IdentifyMessage(this.manager, this.typeManager, item, this.RootType, messageIdentificationContext);

                // Now that identification has been performed the correct descriptor can be provided
                // Index out of range exctions may occur here because it has not been possible to create Message                
                if (dataMessage != null && this.MessageManager != null)
                {
                    dataMessage.Descriptor = this.MessageManager.MessageDescriptor(dataMessage.Identity);
                }
            }
            catch (ArgumentOutOfRangeException aoore)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Warning, Framework.MessageIdentificationIndexOutOfRangeException, aoore.GetType().Name, aoore.ToString());
            }
            catch (InvalidOperationException ioe)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Warning, Framework.MessageIdentificationIndexOutOfRangeException, ioe.GetType().Name, ioe.ToString());
            }
            catch (IndexOutOfRangeException iofe)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Warning, Framework.MessageIdentificationIndexOutOfRangeException, iofe.GetType().Name, iofe.ToString());
            }
            catch (ArgumentNullException ane)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Framework.MessageIdentificationUnhandledException, ane.GetType().Name, item.UtcTime);
            }
            catch (NullReferenceException nre)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Framework.MessageIdentificationUnhandledException, nre.GetType().Name, item.UtcTime);
            }
            catch (System.Runtime.Serialization.SerializationException se)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Framework.MessageIdentificationUnhandledException, se.GetType().Name, item.UtcTime);
            }
            catch (NotImplementedException nie)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Framework.MessageIdentificationUnhandledException, nie.GetType().Name, item.UtcTime);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, Framework.MessageIdentificationUnhandledException2, e.GetType().Name, item.UtcTime, e.ToString());

                throw;
            }

            return dataMessage;
        }

        /// <summary>
        /// Abstract property specifying the root type of the incoming messages.
        /// </summary>
        protected abstract System.Type RootType { get; }

        /// <summary>
        /// Determines whether the specified frame is decodable by this decoder.
        /// </summary>
        /// <param name="frame">The frame that shall be decoded.</param>
        /// <returns>
        /// True if the decoder can decode the frame; otherwise False.
        /// </returns>
        public sealed override bool CanDecodeItem(Frame frame)
        {
            return this.OnCanDecodeItem(frame);
        }

        /// <summary>
        /// Abstract property specifying the message types supported by the decoder.
        /// </summary>
        internal IEnumerable<Type> MessageTypes
        {
            get
            {
                foreach (var h in this.typeManager.Attributes)
                {
                    yield return h.Type;
                }
            }
        }

        /// <summary>
        /// Called when [check each frame for decoding suitability].
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// True if decodable; otherwise False.
        /// </returns>
        protected virtual bool OnCanDecodeItem(Frame frame)
        {
            return base.CanDecodeItem(frame);
        }

        #region Framework.Decoder Members

        /// <summary>
        /// Called when [initialize].
        /// </summary>
        /// <returns>
        /// The outcome of the initialization.
        /// </returns>
        protected override bool OnInitialize()
        {
            bool isInitialized = false;

            if (!this.manager.Initialized(this.RootType))
            {
                isInitialized = this.manager.Initialize(this.RootType);
                isInitialized &= this.typeManager.Initialize(this.RootType);
                this.manager.TypeManager = this.typeManager;

                // Initialize any embedded decoders
                var relayedDecoders = this.RelayedDecodersBaseTypes;

                if (relayedDecoders != null && relayedDecoders.Count > 0)
                {
                    this.relayedHierarchyManagers = new Dictionary<Type, HierarchyManager>();

                    foreach (var type in relayedDecoders)
                    {
                        var hierarchyManager = new HierarchyManager();
                        isInitialized &= hierarchyManager.Initialize(type);
                        hierarchyManager.TypeManager = new TypeManager<MessageAttribute>();
                        hierarchyManager.TypeManager.Initialize(type);

                        this.relayedHierarchyManagers.Add(type, hierarchyManager);
                    }
                }
            }

            return isInitialized;
        }
        #endregion Framework.Decoder Members

        protected Decoder()
        {
            this.manager = new HierarchyManager();
            this.typeManager = new TypeManager<MessageAttribute>();
        }
    }
}

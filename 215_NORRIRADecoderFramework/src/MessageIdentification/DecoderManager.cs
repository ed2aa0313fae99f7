/*
 * Selects, per producer identity, the decoders that turn a frame into a message, and runs them in
 * order until one yields a result. Initialization is lazy: InitIfNotInitiated checks IsInitiated,
 * then rechecks under syncRoot so only one thread calls Initialize. IdentifyMessage holds the same
 * lock while its decoders run. OnLoad hands the injected MessageManager to the manager and to each
 * decoder instance. GetDecoder and CreateDecoder end every list with an UnknownMessageDecoder, so
 * identification ends in an UnknownMessage when no earlier decoder matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using Microsoft.Practices.Unity;
namespace NORRIRA.Decoder.Framework.MessageIdentification
{
	public sealed class DecoderManager : Framework.DecoderManager<Decoder>, 
		IMessageIdentificationManager, IMessageTypeManager
	{
		readonly object syncRoot;
        private IMessageManager m_messageManager;
        public DecoderManager(IUnityContainer container): base(container)
		{
			syncRoot = new object();
		}

		#region IDecoderManager Members
		public IList<IMessageIdentifier> GetIdentifiers(params ProducerIdentity[] identities)
		{
            return this.GetIdentifiers(identities.AsEnumerable());
        }

        /// <summary>
        /// Uses base.GetDecoder rather than the override, so each identity adds only its own
        /// decoders. The framework decoder and the unknown-message decoder are appended once, after
        /// all of them; an empty sequence yields just those two.
        /// </summary>
        public IList<IMessageIdentifier> GetIdentifiers(IEnumerable<ProducerIdentity> identities)
        {
			InitIfNotInitiated();
			List<IMessageIdentifier> decoders= new List<IMessageIdentifier>();
			foreach(var identity in identities)
				decoders.AddRange(base.GetDecoder(identity));
			decoders.Add(new FrameworkMessageDecoder());
			decoders.Add(new Framework.MessageIdentification.UnknownMessageDecoder());
			return decoders;
        }

		#endregion

        #region IMessageTypeManager Members

        public IEnumerable<Type> MessageTypes
        {
            get 
			{
                this.InitIfNotInitiated();
                return this.DecoderInstances.SelectMany(decoder => decoder.MessageTypes); 
            }
        }

		#endregion
		/// <summary>
		/// Unity sets this when the container builds the manager. OnLoad reads it, so it must be
		/// set before the first initialization.
		/// </summary>
		[Dependency]
        public IMessageManager MessageManager
        {
            get { return m_messageManager; }
            set { m_messageManager = value; }
        }

        public bool CanIdentifyMessage(Frame frame)
        {
            if (frame == null)
                throw new ArgumentNullException("frame");
            return this.CanDecode(frame.ProducerIdentity);
        }

        public Message IdentifyMessage(Frame frame)
        {
            if (frame == null)
                throw new ArgumentNullException("frame");

            this.InitIfNotInitiated();

            Message result = null;
            lock (this.syncRoot)
            {
                // The override below puts an UnknownMessageDecoder last, and its IdentifyMessage
                // returns a new UnknownMessage, so the loop stops there if no earlier decoder
                // matches.
                foreach (Decoder decoder in this.GetDecoder(frame.ProducerIdentity))
                {
                    result = decoder.IdentifyMessage(frame);
                    if (result != null)
                        break;
                }
            }
            return result ?? UnknownMessage.Create(frame);
        }

        #region Framework.DecoderManager Members

        public override ICollection<Decoder> GetDecoder(ProducerIdentity type)
        {
            List<Decoder> list = base.GetDecoder(type).ToList();
            list.Add(new UnknownMessageDecoder());
            return list;
        }

        public override ICollection<Decoder> CreateDecoder(ProducerIdentity type)
        {
            List<Decoder> list = base.CreateDecoder(type).ToList();
            list.Add(new UnknownMessageDecoder());
            return list;
        }

        protected override bool OnLoad()
        {
            if (base.OnLoad())
            {
                this.MessageManager.Initialize(this);
                foreach (var decoder in this.DecoderInstances)
                    decoder.MessageManager = this.MessageManager;
                return true;
            }
            return false;
        }

        #endregion

        private void InitIfNotInitiated()
		{
			if (!IsInitiated)
			{
				lock (syncRoot)
				{
					if (!IsInitiated)
						Initialize();
				}
			}
		}

	}
}

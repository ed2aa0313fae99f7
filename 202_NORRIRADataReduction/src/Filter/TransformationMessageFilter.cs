/*
 * Base for filters that pass an incoming message on and also emit new messages built from raw
 * bytes. A derived class first captures a provider instance and timestamp, either by forwarding
 * the original with SendOriginal or through SetTime plus EnsureProviderInstanceIdentity; only then
 * may it queue frames with AddGeneratedData. SendGeneratedMessagesAndClear or
 * GenerateMessagesAndClear turns each queued frame into a message through the identifiers
 * registered for the generated producer. Each such message is marked generated with the original's
 * generation time, and the captured state is reset. The transform hooks track the current original
 * and trace an error when a transform received none.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using NORRIRA.Core;
using NORRIRA.Core.Trace;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.DataReduction;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction.Filter
{
    public abstract class TransformationMessageFilter : Filter<IIdentifiable>
    {
        /// <summary>
        /// Frames queued by AddGeneratedData or AddGeneratedFrame; they stay queued across
        /// transforms until a generate method identifies and clears them.
        /// </summary>
        private readonly Collection<DataFrame> generatedFrames = new Collection<DataFrame>();
        /// <summary>
        /// Stays Empty in the constructors that take no producer, which makes
        /// GeneratedProducerIdentity fall back to the PC generated UMTS layer 3 producer.
        /// </summary>
        private readonly ProducerIdentity producerIdentity = ProducerIdentity.Empty;
        /// <summary>
        /// Provider instance copied onto every generated frame; null or Empty blocks
        /// AddGeneratedData, and generation resets it to Empty.
        /// </summary>
        private ProviderCompoundIdentity generatedProviderInstanceIdentity;
        /// <summary>
        /// Timestamp given to generated frames, set by SendOriginal or SetTime and reset to null
        /// after generation.
        /// </summary>
        private UtcTime utcTime;
        /// <summary>
        /// Generation time read from the original message, cached for the current transform and
        /// cleared in PostTransform.
        /// </summary>
        private double? generationTime;
        private bool containedMessage;
        private IIdentifiable original;
        /// <summary>
        /// Identifiers for the generated producer; stays null when none were available, and then
        /// generation yields no messages.
        /// </summary>
        private IReadOnlyCollection<IMessageIdentifier> identifiers;

        /// <summary>
        /// Initializes a new instance of the TransformationMessageFilter class.
        /// </summary>
        protected TransformationMessageFilter(IMessageIdentificationManager manager)
        {
            SetIdentifiers(manager);
        }

        /// <summary>
        /// Initializes a new instance of the TransformationMessageFilter class.
        /// </summary>
        protected TransformationMessageFilter(IMessageIdentificationManager manager, ProducerIdentity producerIdentity)
        {
            // Assigned before SetIdentifiers because SetIdentifiers looks identifiers up by
            // GeneratedProducerIdentity, which reads this field; in the other order the fallback
            // producer's identifiers would be loaded.
            this.producerIdentity = producerIdentity;
            SetIdentifiers(manager);
        }

        /// <summary>
        /// Initializes a new instance of the TransformationMessageFilter class that sends to the given handler.
        /// </summary>
        protected TransformationMessageFilter(IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
            : base(responseHandler)
        {
            SetIdentifiers(manager);
        }

        /// <summary>
        /// Initializes a new instance of the TransformationMessageFilter class.
        /// </summary>
        protected TransformationMessageFilter(IMessageIdentificationManager manager, ProducerIdentity producerIdentity, Action<IIdentifiable> responseHandler)
            : base(responseHandler)
        {
            this.producerIdentity = producerIdentity;
            SetIdentifiers(manager);
        }

        /// <summary>
        /// With the error flag set, any call from a derived class fails to compile. Every forwarded
        /// object therefore either has its metadata captured or is marked as a generated result.
        /// </summary>
        [Obsolete("Child classes should not call Send(), but need to separate calls to either SendOriginal() or SendResult()", true)]
        protected new void Send(IIdentifiable obj)
        {
            //child classes must call either SendOriginal() or SendResult()
            base.Send(obj);
        }

        /// <summary>
        /// After forwarding, the original's provider instance and time become the metadata for
        /// frames queued next; a second call overwrites them.
        /// </summary>
        protected virtual void SendOriginal(IIdentifiable obj)
        {
            base.Send(obj);

            //take provider instance and time from the original message for generated messages
            this.generatedProviderInstanceIdentity = obj.ProviderInstanceIdentity;
            this.utcTime = obj.UtcTime;
        }

        /// <summary>
        /// Only decoded messages get the generated flag and generation time; any other object is
        /// forwarded unchanged.
        /// </summary>
        protected virtual void SendResult(IIdentifiable obj)
        {
            DecodedMessage message = obj as DecodedMessage;
            if (message != null)
            {
                SetGenerated(message);
            }

            base.Send(obj);
        }

        /// <summary>
        /// Supplies the timestamp without forwarding an original; AddGeneratedData also needs a
        /// provider instance, for example from EnsureProviderInstanceIdentity.
        /// </summary>
        protected void SetTime(UtcTime utcTime)
        {
            this.utcTime = utcTime;
        }

        /// <summary>
        /// The byte-collection and array overloads only convert to Data; overloads without a
        /// producer use GeneratedProducerIdentity.
        /// </summary>
        protected void AddGeneratedData(GeneratedMessageType messageType, IReadOnlyCollection<byte> data)
        {
            AddGeneratedData(messageType, data.ToArray());
        }

        protected void AddGeneratedData(ProducerIdentity producerIdentity, GeneratedMessageType messageType, IReadOnlyCollection<byte> data)
        {
            AddGeneratedData(producerIdentity, messageType, data.ToArray());
        }

        protected void AddGeneratedData(GeneratedMessageType messageType, byte[] data)
        {
            AddGeneratedData(messageType, new Data(data));
        }

        protected void AddGeneratedData(ProducerIdentity producerIdentity, GeneratedMessageType messageType, byte[] data)
        {
            AddGeneratedData(producerIdentity, messageType, new Data(data));
        }

        protected void AddGeneratedData(GeneratedMessageType messageType, Data data)
        {
            AddGeneratedData(GeneratedProducerIdentity, messageType, data);
        }

        /// <summary>
        /// The producer of the typed frames a filter generates: its own, or where it names none the PC generated UMTS
        /// layer 3 producer, whose decoder (354) reads the type byte (the shared filters' system information blocks,
        /// NAS messages and GSM messages).
        /// </summary>
        private ProducerIdentity GeneratedProducerIdentity
        {
            get { return this.producerIdentity == ProducerIdentity.Empty ? ProducerIdentity.PcGeneratedMessageLayer3Umts : this.producerIdentity; }
        }

        /// <summary>
        /// The payload is a type byte followed by the data, so a type converting to 5 with data
        /// {0x10, 0x20} gives {5, 0x10, 0x20}. The Empty type writes no type byte and is allowed
        /// only when the filter's own configured producer is set and is not Cfm. That check reads
        /// the field, not the producerIdentity argument.
        /// </summary>
        protected void AddGeneratedData(ProducerIdentity producerIdentity, GeneratedMessageType messageType, Data data)
        {
            // Throws until SendOriginal, or SetTime together with EnsureProviderInstanceIdentity,
            // has supplied a provider instance and a time.
            if (this.generatedProviderInstanceIdentity == null || this.generatedProviderInstanceIdentity == ProviderCompoundIdentity.Empty || this.utcTime == null)
                throw new InvalidOperationException(Resources.TransformationBeforeSendingException);

            Data transformationPayload = new Data();
            if (messageType != GeneratedMessageType.Empty)
                transformationPayload.AddData((byte)messageType);
            else
                if (this.producerIdentity == ProducerIdentity.Empty || this.producerIdentity == ProducerIdentity.Cfm)
                    throw new InvalidOperationException(Resources.ConfigureProducerIdentityException);
            transformationPayload.AddData(data);

            DataFrame generated = new DataFrame(producerIdentity, transformationPayload, this.utcTime);
            generated.ProviderInstanceIdentity = this.generatedProviderInstanceIdentity; //override providerInstanceIdentity from default construction
            AddGeneratedFrame(generated);
        }

        /// <summary>
        /// Queues a ready-made frame without the metadata checks or payload building; it still
        /// becomes a message only if an identifier recognises it.
        /// </summary>
        protected void AddGeneratedFrame(DataFrame dataFrame)
        {
            this.generatedFrames.Add(dataFrame);
        }

        /// <summary>
        /// Sends all generated messages that were added with AddGeneratedData
        /// </summary>
        /// <returns>Messages generated and sent.</returns>
        protected List<IIdentifiable> SendGeneratedMessagesAndClear()
        {
            return GenerateMessagesAndClear(send: true);
        }

        /// <summary>
        /// Does NOT send generated messages that were added with AddGeneratedData, simply construct them
        /// </summary>
        /// <returns>Messages generated</returns>
        protected List<IIdentifiable> GenerateMessagesAndClear()
        {
            return GenerateMessagesAndClear(send: false);
        }

        /// <summary>
        /// Sets the provider instance from the given object if not already set.
        /// </summary>
        protected void EnsureProviderInstanceIdentity(IIdentifiable obj)
        {
            if (this.generatedProviderInstanceIdentity == null || this.generatedProviderInstanceIdentity == ProviderCompoundIdentity.Empty)
                this.generatedProviderInstanceIdentity = obj.ProviderInstanceIdentity;
        }


        #region TransformFilter

        protected override void PreTransform()
        {
            base.PreTransform();

            //reset metadata for this transform
            //false until OnTransform() called
            this.containedMessage = false;
        }

        /// <summary>
        /// Keeping the original lets SetComputationTime read its generation time for results
        /// produced during this transform.
        /// </summary>
        protected override void OnTransform(IIdentifiable obj)
        {
            //true until next transform
            this.containedMessage = true;

            //track original object
            this.original = obj;
        }

        /// <summary>
        /// Clears the per-transform original and generation time, but queued frames, time and
        /// provider instance survive until a generate method runs.
        /// </summary>
        protected override void PostTransform()
        {
            base.PostTransform();

            //simplify metadata methods after transform has passed
            this.original = null;

            //simplify production checks after transform has passed
            this.generationTime = null;

            //log if transformation does not contain a message
            //a child-class may not send on all transformations
            if (!this.containedMessage)
            {
                // Traced at error level when no message reached OnTransform during this transform.
                Tracer.Write(TraceCategory.InformationMessage, TraceEventType.Error, Resources.FrameNotIdentifiedMessage);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Asks each identifier in turn and returns the first non-null result, or null when none
        /// recognises the frame.
        /// </summary>
        protected IIdentifiable IdentifyFrame(Frame frame)
        {
            return this.identifiers.Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(message => message != null);
        }

        /// <summary>
        /// Unidentified frames and results that are not DecodedMessage are dropped. Either way the
        /// queue, time and provider instance are reset, so the next AddGeneratedData needs fresh
        /// metadata.
        /// </summary>
        private List<IIdentifiable> GenerateMessagesAndClear(bool send)
        {
            List<IIdentifiable> generatedProcessed = new List<IIdentifiable>();

            if (this.identifiers != null)
            {
                foreach (DataFrame generated in this.generatedFrames)
                {
                    IIdentifiable identifiable = IdentifyFrame(generated);
                    if (identifiable != null)
                    {
                        DecodedMessage message = identifiable as DecodedMessage;
                        if (message != null)
                        {
                            if (send)
                                SendResult(message);
                            else
                                SetGenerated(message);

                            generatedProcessed.Add(message);
                        }
                    }
                }
            }

            this.generatedFrames.Clear();
            this.utcTime = null;
            this.generatedProviderInstanceIdentity = ProviderCompoundIdentity.Empty;
            return generatedProcessed;
        }

        private void SetGenerated(DecodedMessage message)
        {
            message.Context.IsGenerated = true;
            SetComputationTime(message);
        }

        /// <summary>
        /// Once the original's generation time is found it is cached for the rest of the transform.
        /// A generated message that already has its own generation time keeps it, and nothing is
        /// set when there is no decoded original or it lacks the value.
        /// </summary>
        private void SetComputationTime(DecodedMessage transformation)
        {
            if ((this.generationTime == null) && (this.original != null))
            {
                DecodedMessage originalMessage = this.original as DecodedMessage;
                if (originalMessage != null)
                {
                    originalMessage.TryDecodeMessage();

                    double generationTime;
                    if (originalMessage.Context.TryGetInformationElementDouble(DecoderContextInformationDouble.GenerationTime, out generationTime))
                        this.generationTime = generationTime;
                }
            }

            if (this.generationTime != null)
            {
                double generationTime;
                if (!transformation.Context.TryGetInformationElementDouble(DecoderContextInformationDouble.GenerationTime, out generationTime))
                    transformation.Context.SetInformationElementDouble(DecoderContextInformationDouble.GenerationTime, this.generationTime.Value);
            }
        }

        /// <summary>
        /// The identifiers are wrapped read-only only when the list is non-empty; a null manager,
        /// null list or empty list leaves identifiers null.
        /// </summary>
        private void SetIdentifiers(IMessageIdentificationManager manager)
        {
            if (manager != null)
            {
                IList<IMessageIdentifier> managerList = manager.GetIdentifiers(GeneratedProducerIdentity);
                if (managerList != null && managerList.Count > 0)
                    this.identifiers = new ReadOnlyCollection<IMessageIdentifier>(managerList);
            }
        }

        private IReadOnlyCollection<IMessageIdentifier> identifiersToTransform
        {
            get { return this.identifiers; }
            set { this.identifiers = value; }
        }

        #endregion
    }
}

using System;
using System.Threading;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.IO;

using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Fundamental system wide message type used to invoke actions in applications and configuration.
    /// </summary>
    [Serializable]
    public abstract class Message : ISizeable, IIdentifiable
    {
        #region Internal Members

        /// <summary>
        /// Gets the size of this message`s frame.
        /// </summary>
        public int Size
        {
            get { return this.Frame.Size; }
        }

        /// <summary>
        /// Gets or sets the provider instance identity.
        /// </summary>
        public ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get { return this.Frame.ProviderInstanceIdentity; }
            internal set { this.Frame.ProviderInstanceIdentity = value; }
        }

        /// <summary>
        /// Gets the producer identity.
        /// </summary>
        /// <value>The producer identity.</value>
        public ProducerIdentity ProducerIdentity
        {
            get { return this.Frame.ProducerIdentity; }
            protected internal set { this.Frame.ProducerIdentity = value; }
        }

        /// <summary>
        /// Gets the session identity from the frame.
        /// </summary>
        public int SessionIdentity
        {
            get { return this.Frame.SessionIdentity; }
        }

        /// <summary>
        /// Gets the UTC time from the frame.
        /// </summary>
        public UtcTime UtcTime
        {
            get { return this.Frame.UtcTime; }
        }

        /// <summary>
        /// Gets the identity value.
        /// </summary>
        public Int32 IdentityValue
        {
            get { return (int)this.Identity; }
        }

        public bool IsMessage()
        { return true; }

        public bool IsMessage(MessageIdentity identity)
        { return this.Identity == identity; }

        public bool IsInformationElement()
        { return false; }

        public bool IsInformationElement(InformationElementIdentity identity)
        { return false; }

        public bool IsServiceInformation()
        { return false; }

        public bool IsServiceInformation(ServiceIdentity identity)
        { return false; }

        /// <summary>
        /// Gets the radio technology associated with this message if the descriptor was attached.
        /// </summary>
        public virtual NORRIRA.IdentityRepository.RadioTechnology RadioTechnologies
        {
            get
            {
                if (Descriptor != null)
                {
                    return Descriptor.RadioTechnologies;
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the identity as object.
        /// </summary>
        public NORRIRA.IdentityRepository.MessageIdentity Identity
        {
            get { return this.Frame.Identity; }
            protected set { this.Frame.Identity = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this message is internal.
        /// </summary>
        public virtual bool Internal
        {
            get { return false; }
        }

        #endregion

        #region Members
        private static Int32 messageSequenceNumber;

        private Frame frame = null;

        private MessageState messageState;

        private Int32 sequenceNumber;  

        private MessageDescriptor descriptor;
        #endregion

        #region Constructors
        protected Message(MessageIdentity identity, Frame frame)
        {
            this.SequenceNumber = Interlocked.Increment(ref messageSequenceNumber);
            this.Frame = frame;
            this.Identity = identity;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the frame of this message.
        /// </summary>
        public Frame Frame
        {
            get { return this.frame; }
            private set { this.frame = value; }
        }

        /// <summary>
        /// Gets the state of the message.
        /// </summary>
        /// <remarks>This information is valid only until the message is sent. It is normally set to MessageState.Delivered when original message is delivered to aggregation layer (application modules modifying the same message will not change this value). After this the message becomes immutable.</remarks>
        public MessageState MessageState
        {
            get { return this.messageState; }
            protected set { this.messageState = value; }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            String name = String.Empty;

            AttributeCollection typeAttributes = TypeDescriptor.GetAttributes(this);
            DisplayNameAttribute typeName = typeAttributes[typeof(DisplayNameAttribute)] as DisplayNameAttribute;

            if (typeName != null)
            {
                name = typeName.DisplayName;
            }

            if (String.IsNullOrEmpty(name))
            {
                name = Identity == MessageIdentity.None ? "Message" : Identity.ToString();
            }

            return name;
        }

        public Int32 SequenceNumber
        {
            get { return this.sequenceNumber; }
            private set { this.sequenceNumber = value; }
        }

        /// <summary>
        /// Gets or sets the descriptor (auto generated, don't touch).
        /// </summary>
        internal MessageDescriptor Descriptor
        {
            private get { return this.descriptor; }
            set { this.descriptor = value; }
        }
        #endregion

    }// of class

    [Serializable]
    public abstract class BaseMessage : Message
    {
        /// <summary>
        /// Marks a message type to be internal use zone meaning that the message is never sent to host applications.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }       

        #region Constructors
        /// <summary>
        /// Initializes a message that tells its place (index) among the count of messages sent together.
        /// </summary>
        protected BaseMessage(MessageIdentity identity, ProducerIdentity producerIdentity, ProviderCompoundIdentity providerInstanceIdentity, UtcTime time, short index, short count)
            : base(identity, new BaseFrame(producerIdentity, time, index, count))
        {
            this.ProviderInstanceIdentity = providerInstanceIdentity;
        }
        #endregion

        #region Members

        [Serializable]
        private class BaseFrame : DataFrame
        {
            internal BaseFrame(ProducerIdentity producerIdentity, UtcTime time, short index, short count)
                : base(producerIdentity, new Data(2 * ShortField.SizeOf, 2 * ShortField.SizeOf), time)
            {
                this.index = new ShortField(this);
                this.count = new ShortField(this);
                this.Index = index;
                this.Count = count;
            }

            internal Int16 Index
            {
                get { return this.index.Value; }
                private set { this.index.Value = value; }
            }

            internal Int16 Count
            {
                get { return this.count.Value; }
                private set { this.count.Value = value; }
            }

            #region Members
            private readonly ShortField index;
            private readonly ShortField count;
            #endregion
        }
        #endregion

        public Int16 Count
        {
            get { return ((BaseFrame)this.Frame).Count; }
        }

        public Int16 Index
        {
            get { return ((BaseFrame)this.Frame).Index; }
        }

    }// of class

    [Serializable]
    public abstract class Frame : ISizeable
    {
        /// <summary>
        /// Gets the size of this frame.
        /// </summary>
        public abstract int Size
        {
            get;
        }

        /// <summary>
        /// Returns the frame type of this frame.
        /// </summary>
        public abstract FrameType FrameType
        {
            get;
        }

        /// <summary>
        /// Gets or sets the provider instance identity.
        /// </summary>
        public ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get { return this.providerInstanceIdentity; }
            set { this.providerInstanceIdentity = value; }
        }

        /// <summary>
        /// Gets the producer identity.
        /// </summary>
        /// <value>The producer identity.</value>
        public ProducerIdentity ProducerIdentity
        {
            get { return this.producerIdentity; }
            protected internal set
            {
                this.producerIdentity = value;
            }
        }

        /// <summary>
        /// Gets the message identity.
        /// </summary>
        public MessageIdentity Identity
        {
            get { return this.identity; }
            internal set { this.identity = value; }
        }

        /// <summary>
        /// Gets the session identity.
        /// </summary>
        /// <value>The session identity.</value>
        public int SessionIdentity
        {
            get { return this.sessionIdentity; }
            protected internal set 
            {
                this.sessionIdentity = value;
            }
        }

        /// <summary>
        /// Writes the frame data.
        /// </summary>
        /// <param name="output">The output.</param>
        public void WriteFrameData(Stream output)
        {
            this.OnWriteFrameData(output);
        }

        /// <summary>
        /// Creates a message frame from given input bytes.
        /// </summary>
        /// <param name="producerIdentity">Identity of the producer.</param>
        /// <param name="identity">Message identity.</param>
        /// <param name="sessionIdentity">Session identity.</param>
        /// <param name="utcTime">Time stamp.</param>
        /// <param name="frameType">Frame type.</param>
        /// <param name="input">Data as array of bytes.</param>
        /// <param name="length">Length of the data content.</param>
        /// <returns>A new message frame.</returns>
        public static Frame CreateFromBytes(ProducerIdentity producerIdentity, MessageIdentity identity, int sessionIdentity, UtcTime utcTime, FrameType frameType, byte[] input, int length)
        {
            Frame frame = null;

            try
            {
                switch (frameType)
                {
                    case FrameType.DataFrame:
                        frame = DataFrame.CreateFrame(input, 0, length);
                        break;

                    case FrameType.ObjectFrame:
                        frame = ObjectFrame.CreateFrame(input, 0, length);
                        break;
                }//of switch

                if (frame != null)
                {
                    frame.Identity = identity;
                    frame.ProducerIdentity = producerIdentity;
                    frame.SessionIdentity = sessionIdentity;
                    frame.UtcTime = utcTime;
                }
            }
            catch
            {
                IDisposable disposable = frame as IDisposable;

                if (disposable != null)
                {
                    disposable.Dispose();
                }

                throw;
            }

            return frame;
        }

        /// <summary>
        /// Creates a message frame from given input bytes.
        /// </summary>
        /// <param name="producerIdentity">Identity of the producer.</param>
        /// <param name="identity">Message identity.</param>
        /// <param name="sessionIdentity">Session identity.</param>
        /// <param name="utcTime">Time stamp.</param>
        /// <param name="frameType">Frame type.</param>
        /// <param name="input">Data as array of bytes.</param>
        /// <returns>A new message frame.</returns>
        public static Frame CreateFromBytes(ProducerIdentity producerIdentity, MessageIdentity identity, int sessionIdentity, UtcTime utcTime, FrameType frameType, byte[] input)
        {
            return CreateFromBytes(producerIdentity, identity, sessionIdentity, utcTime, frameType, input, input.Count());
        }

        /// <summary>
        /// Creates a message frame from given input data.
        /// </summary>
        /// <param name="producerIdentity">Identity of the producer.</param>
        /// <param name="identity">Message identity.</param>
        /// <param name="sessionIdentity">Session identity.</param>
        /// <param name="utcTime">Time stamp.</param>
        /// <param name="frameType">Frame type.</param>
        /// <param name="input">Input data.</param>
        /// <returns>A new message frame.</returns>
        public static Frame CreateFromData(ProducerIdentity producerIdentity, MessageIdentity identity, int sessionIdentity, UtcTime utcTime, FrameType frameType, Data input)
        {
            return CreateFromBytes(producerIdentity, identity, sessionIdentity, utcTime, frameType, input.ToArray(), input.Count);
        }

        /// <summary>
        /// Creates a message frame from given input stream.
        /// </summary>
        /// <param name="producerIdentity">Identity of the producer.</param>
        /// <param name="identity">Message identity.</param>
        /// <param name="sessionIdentity">Session identity.</param>
        /// <param name="utcTime">Time stamp.</param>
        /// <param name="frameType">Frame type.</param>
        /// <param name="input">Input stream.</param>
        /// <param name="length">Length of the data.</param>
        /// <returns>A new message frame.</returns>
        public static Frame CreateFromStream(ProducerIdentity producerIdentity, MessageIdentity identity, int sessionIdentity, UtcTime utcTime, FrameType frameType, Stream input, int length)
        {
            Frame frame = null;

            try
            {
                if (length == 0)
                {
                    return frame;
                }

                var data = new byte[length];
                input.Read(data, 0, length);

                frame = CreateFromBytes(producerIdentity, identity, sessionIdentity, utcTime, frameType, data, length);
            }
            catch (IOException)
            {
                // Nothing here
            }

            return frame;
        }

        /// <summary>
        /// Gets the UTC time.
        /// </summary>
        /// <value>The UTC time.</value>
        public UtcTime UtcTime
        {
            get { return this.utcTime; }
            protected internal set
            {
                this.utcTime = value;
            }
        }

        /// <summary>
        /// Writes the frame data.
        /// </summary>
        /// <param name="output">The output stream.</param>
        protected abstract void OnWriteFrameData(Stream output);

        #region Internal constants
        /// <summary>
        /// No session identity.
        /// </summary>
        public const Int32 SessionIdentityNone = 0;
        #endregion

        #region Members
        [NonSerialized]
        private ProviderCompoundIdentity providerInstanceIdentity;
        private ProducerIdentity producerIdentity;
        private MessageIdentity identity;
        private Int32 sessionIdentity;
        private UtcTime utcTime;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Frame"/> class.
        /// </summary>
        protected Frame()
            : this(MessageIdentity.None, SessionIdentityNone)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Frame"/> class.
        /// </summary>
        protected Frame(Frame frame)
        {
            this.providerInstanceIdentity = ProviderCompoundIdentity.Empty;
            this.Identity = frame.Identity;
            this.ProducerIdentity = frame.ProducerIdentity;
            this.ProviderInstanceIdentity = frame.ProviderInstanceIdentity;
            this.SessionIdentity = frame.SessionIdentity;
            this.UtcTime = frame.UtcTime;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Frame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        protected Frame(ProducerIdentity producerIdentity, int sessionIdentity)
            : this(MessageIdentity.None, sessionIdentity)
        {
            this.ProducerIdentity = producerIdentity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Frame"/> class.
        /// </summary>
        /// <param name="messageIdentity">The message identity.</param>
        protected Frame(MessageIdentity messageIdentity, int sessionIdentity)
        {
            this.providerInstanceIdentity = ProviderCompoundIdentity.Empty;
            this.Identity = messageIdentity;
            this.UtcTime = DataModel.UtcTime.Now; // Initialize to current time.
            this.SessionIdentity = sessionIdentity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Frame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <exception cref="System.ArgumentNullException">utcTime</exception>
        protected Frame(ProducerIdentity producerIdentity, UtcTime utcTime, int sessionIdentity)
        {
            this.providerInstanceIdentity = ProviderCompoundIdentity.Empty;
            if (utcTime == null)
            {
                throw new ArgumentNullException("utcTime");
            }
			
			this.ProducerIdentity = producerIdentity;
            this.UtcTime = utcTime;
            this.SessionIdentity = sessionIdentity;
        }
        #endregion

    }// of class

    [Serializable]
    public partial class DataFrame : Frame
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        public DataFrame(Data data)
            : this(MessageIdentity.None, data)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class.
        /// </summary>
        /// <param name="messageIdentity">The message identity.</param>
        /// <param name="data">The data.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <exception cref="System.ArgumentNullException">data</exception>
        public DataFrame(MessageIdentity messageIdentity, Data data, int sessionIdentity = Frame.SessionIdentityNone)
            : base(messageIdentity, sessionIdentity)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            this.data = data;
            this.EndCursor = this.Length;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="data">The data.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <exception cref="System.ArgumentNullException">data</exception>
        public DataFrame(ProducerIdentity producerIdentity, Data data, int sessionIdentity = Frame.SessionIdentityNone)
            : base(producerIdentity, sessionIdentity)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            this.data = data;
            this.EndCursor = this.Length;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="data">The data.</param>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <exception cref="System.ArgumentNullException">data</exception>
        public DataFrame(ProducerIdentity producerIdentity, Data data, UtcTime utcTime, int sessionIdentity = Frame.SessionIdentityNone)
            : base(producerIdentity, utcTime, sessionIdentity)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            this.data = data;
            this.EndCursor = this.Length;
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class holding the first <paramref name="count"/> bytes of <paramref name="value"/>.
        /// </summary>
        public DataFrame(byte[] value, int count)
            : this(new Data(value, count))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class holding <paramref name="size"/> zero bytes.
        /// </summary>
        /// <param name="size">The size.</param>
        public DataFrame(int size)
            : this(new Data(size, size))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="time">The time.</param>
        /// <param name="size">The size.</param>
        public DataFrame(MessageIdentity identity, UtcTime time, int size)
            : this(size)
        {
            this.Identity = identity;
            this.UtcTime = time;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="data">The data.</param>
        public DataFrame(ProducerIdentity producerIdentity, MessageIdentity identity, int sessionIdentity, Data data)
            : this(producerIdentity, data, Frame.SessionIdentityNone)
        {
            this.Identity = identity;
            this.SessionIdentity = sessionIdentity;
        }

        #region Internal Members

        /// <summary>
        /// Gets the size.
        /// </summary>
        public override int Size
        {
            get { return this.Length; }
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        public int Length
        {
            get { return this.data.Count; }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The data.</value>
        public Data Data
        {
            get { return this.data; }
        }

        /// <summary>
        /// Returns the frame type of this frame.
        /// </summary>
        public override FrameType FrameType
        {
            get { return FrameType.DataFrame; }
        }

        /// <summary>
        /// Gets or sets the <see cref="System.Byte"/> at the specified index.
        /// </summary>
        /// <value>
        /// The <see cref="System.Byte"/>.
        /// </value>
        internal Byte this[int i]
        {
            get { return this.data[i]; }
            set { this.data[i] = value; }
        }

        /// <summary>
        /// Sets the bytes.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="destinationIndex">Index of the destination.</param>
        /// <param name="length">The length.</param>
        internal void SetBytes(byte[] bytes, int destinationIndex, int length)
        {
            this.data.ModifyData(bytes, 0, destinationIndex, length);
        }

        /// <summary>
        /// Sets the bytes.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="sourceIndex">Index of the source.</param>
        /// <param name="destinationIndex">Index of the destination.</param>
        /// <param name="length">The length.</param>
        internal void SetBytes(byte[] bytes, int sourceIndex, int destinationIndex, int length)
        {
            this.data.ModifyData(bytes, sourceIndex, destinationIndex, length);
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="sourceIndex">Index of the source.</param>
        /// <param name="length">The length.</param>
        /// <returns></returns>
        internal byte[] GetBytes(int sourceIndex, int length)
        {
            return this.data.ToArray(sourceIndex, length);
        }

        /// <summary>
        /// Gets or sets the begin cursor.
        /// </summary>
        /// <value>The begin cursor.</value>
        protected internal int BeginCursor
        {
            get { return this.beginCursor; }
            set
            {
                if (value > this.data.Count || value < 0 || value > this.endCursor)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                this.beginCursor = value;
            }
        }

        /// <summary>
        /// Gets or sets the end cursor.
        /// </summary>
        /// <value>The end cursor.</value>
        protected internal int EndCursor
        {
            get { return this.endCursor; }
            set
            {
                if (value > this.data.Count || value < 0 || value < this.beginCursor)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                this.endCursor = value;
            }
        }

        /// <summary>
        /// Creates the frame.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="position">The position.</param>
        /// <param name="length">The length.</param>
        /// <returns></returns>
        internal static Frame CreateFrame(byte[] data, int position, int length)
        {
            return new DataFrame(new Data(data, position, length));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrame"/> class.
        /// </summary>
        /// <param name="frame">The frame.</param>
        protected DataFrame(DataFrame frame)
            : base(frame)
        {
            this.data = frame.data;
            this.beginCursor = frame.beginCursor;
            this.endCursor = frame.endCursor;
        }

        /// <summary>
        /// Gets or sets the capacity.
        /// </summary>
        /// <value>The capacity.</value>
        protected int Capacity
        {
            get { return this.data.Count; }
            set { this.data.Count = value; }
        }

        protected internal int Expand(Int32 count)
        {
            var endLength = this.data.Count - this.EndCursor;
            byte[] endData = null;

            if (endLength > 0)
            {
                endData = new byte[endLength];
                Array.Copy(this.data.ToArray(), this.EndCursor, endData, 0, endLength);
            }

            this.data.Count = this.data.Count + count;

            var data = new byte[count];
            Array.Clear(data, 0, count);

            this.data.ModifyData(data, 0, this.EndCursor, count);

            this.EndCursor = this.EndCursor + count;

            if (endLength > 0)
            {
                this.data.ModifyData(endData, 0, this.EndCursor, endLength);
            }

            return this.data.Count;
        }

        /// <summary>
        /// Called after data frame was deserialized.
        /// </summary>
        /// <param name="context">The context.</param>
        protected virtual void OnDeserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Writes the frame data.
        /// </summary>
        /// <param name="output">The output.</param>
        protected override void OnWriteFrameData(Stream output)
        {
            output.Write(this.Data.GetInternalDataUnsafe(), 0, this.Data.Count); // Binary data shouldn't be tampered with.
        }

        /// <summary>
        /// Called after deserialization.
        /// </summary>
        /// <param name="context">The context.</param>
        [OnDeserialized]
        private void OnDeserializedHandler(StreamingContext context)
        {
            this.BeginCursor = 0;
            this.EndCursor = this.Length;
            this.OnDeserialized(context);
        }
        #endregion

        #region Members
        private readonly Data data;
        private int beginCursor;
        private int endCursor;
        #endregion

    }// of class

    /// <summary>
    /// Auto-generated code does not have documentation.
    /// </summary>
    [Serializable]
    public abstract class DataFrameField<T>
    {
        #region Locals
        private readonly int index;
        private readonly int length;
        private readonly DataFrame dataFrame;
        #endregion

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public int Index
        {
            get { return this.index; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public abstract T Value
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the length.
        /// </summary>
        public virtual int Length
        {
            get { return this.length; }
        }

        /// <summary>
        /// Resets the value of this field.
        /// </summary>
        public abstract void Reset();

        /// <summary>
        /// Gets the value of the field.
        /// </summary>
        public abstract bool HasValue
        {
            get;
        }

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrameField"/> class.
        /// </summary>
        /// <param name="length">The length.</param>
        /// <param name="dataFrame">The data frame.</param>
        protected DataFrameField(int length, DataFrame dataFrame)
            : this(length, dataFrame, FieldOffset.FromBegin)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrameField"/> class.
        /// </summary>
        /// <param name="length">The length.</param>
        /// <param name="dataFrame">The data frame.</param>
        /// <param name="cursor">The cursor identity.</param>
        /// <exception cref="System.ArgumentNullException">dataFrame</exception>
        protected DataFrameField(int length, DataFrame dataFrame, FieldOffset cursor)
        {
            if (dataFrame == null)
            {
                throw new ArgumentNullException("dataFrame");
            }

            switch (cursor)
            {
                case FieldOffset.FromBegin:
                    this.index = dataFrame.BeginCursor;
                    break;

                default:
                    this.index = dataFrame.EndCursor - length;
                    break;
            }

            this.length = length;
            this.dataFrame = dataFrame;

            switch (cursor)
            {
                case FieldOffset.FromBegin:
                    this.dataFrame.BeginCursor = this.index + this.length;
                    break;

                default:
                    this.dataFrame.EndCursor = this.index;
                    break;
            }
        }
        #endregion

        #region Protected Members

        /// <summary>
        /// Parse the value.
        /// </summary>
        /// <param name="convertValue">The value to convert.</param>
        protected abstract T ToValue(Byte[] convertValue);

        /// <summary>
        /// Serializes the value.
        /// </summary>
        /// <param name="convertValue">The value to convert.</param>
        protected abstract Byte[] FromValue(T convertValue);
        #endregion
        
        /// <summary>
        /// Gets the data frame of this instance.
        /// </summary>
        protected DataFrame DataFrame
        {
            get { return this.dataFrame; }
        }

    }// of class
}// of namespace

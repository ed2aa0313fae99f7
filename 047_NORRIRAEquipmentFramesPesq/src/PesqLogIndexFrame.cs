using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Pesq
{
    [Serializable]
    public sealed partial class PesqLogIndexFrame
        : PesqObjectFrame
    {
        private static readonly Version m_version1_0 = new Version(1, 0);

        private string m_phoneNumber;
        private int m_logIndex;
        private string m_pesqModuleSerialNumber;
        private byte m_merged;

        /// <summary>
        /// Creates a new PesqLogIndexFrame
        /// </summary>
        /// <param name="phoneNumber">The phone number</param>
        /// <param name="logIndex">The log index</param>
        public PesqLogIndexFrame(string phoneNumber, int logIndex, string pesqModuleSerialNumber)
            : this(NORRIRA.IdentityRepository.ProducerIdentities.EQUIPMENT_PESQ_SERVICE, phoneNumber, logIndex, pesqModuleSerialNumber)
        {
        }

        /// <summary>
        /// Creates an empty PesqLogIndexFrame, to be read from a serialized frame.
        /// </summary>
        public PesqLogIndexFrame()
            : this(ProducerIdentity.None, null, 0, null)
        {
        }

        /// <summary>
        /// Creates a new PesqLogIndexFrame from the given producer.
        /// </summary>
        public PesqLogIndexFrame(ProducerIdentity producerIdentity, string phoneNumber, int logIndex, string pesqModuleSerialNumber)
            : base(producerIdentity, MessageIdentity.PesqLogIndex, m_version1_0)
        {
            PhoneNumber = phoneNumber;
            LogIndex = logIndex;
            PesqModuleSerialNumber = pesqModuleSerialNumber;
        }

        /// <summary>
        /// The phone number
        /// </summary>
        public string PhoneNumber
        {
            get { return m_phoneNumber; }
            internal set { m_phoneNumber = value; }
        }

        /// <summary>
        /// The log index
        /// </summary>
        public int LogIndex
        {
            get { return m_logIndex; }
            internal set { m_logIndex = value; }
        }

        /// <summary>
        /// The ID of the pesq module to which this log index pertains.
        /// </summary>
        public string PesqModuleSerialNumber
        {
            get { return m_pesqModuleSerialNumber; }
            internal set { m_pesqModuleSerialNumber = value; }
        }

        /// <summary>
        /// Whether this result was merged from the results of some
        /// other device, which is why the result is not associated
        /// with this exact equipment instance.
        /// 
        /// Repeated here is the definitions of the possible values
        /// of this property:
        ///     0 = not merged, result is from this device.
        ///     1 = merged with a device with compatible file system
        ///     2 = network analyser
        ///     3 = GPHL-PESQ
        /// 
        /// There may be more values...
        /// </summary>
        public byte Merged
        {
            get { return m_merged; }
            internal set { m_merged = value; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader br = new BinaryReader(input);

            if (serializedVersion == m_version1_0)
            {
                PhoneNumber = ObjectFrameSerializationHelper.DeserializeString(input);
                LogIndex = br.ReadInt32();
                PesqModuleSerialNumber = ObjectFrameSerializationHelper.DeserializeString(input);
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Properties.Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter bw = new BinaryWriter(output);
            ObjectFrameSerializationHelper.Serialize(output, PhoneNumber);
            bw.Write(LogIndex);
            ObjectFrameSerializationHelper.Serialize(output, PesqModuleSerialNumber);
            // NOT SERIALIZED SINCE THIS IS ONLY USED INTERNALLY IN EQUIPMENT SERVICE SIDE...
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize
                    + ObjectFrameSerializationHelper.SerializeSize(PhoneNumber) + 4
                    + ObjectFrameSerializationHelper.SerializeSize(PesqModuleSerialNumber);
            }
        }
    }
}

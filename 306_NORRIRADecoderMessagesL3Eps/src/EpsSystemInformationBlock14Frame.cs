namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using NORRIRA.Decoder.Messages.L3Eps.Enums;
    using NORRIRA.DataModel;

    /// <summary>
    /// Handles System Information Block type 14
    /// </summary>
    [CLSCompliant(false)]
    [Serializable]
    public class EpsSystemInformationBlock14Frame : EpsL3ObjectFrame
    {
        /// <summary>
        /// Version of this type
        /// </summary>
        private static readonly System.Version TheCurrentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// System information block 14 content
        /// </summary>
        private IeSystemInformationBlockType14_r11 sib14 = null;

        /// <summary>
        /// Gets the system information block 14
        /// </summary>
        public IeSystemInformationBlockType14_r11 Sib14
        {
            get { return this.sib14; }
            internal set { this.sib14 = value; }
        }

        /// <summary>
        /// Gets the current version of 
        /// </summary>
        internal static Version CurrentVersion
        {
            get { return TheCurrentVersion; }
        }

        /// <summary>
        /// Deserializes an object of this type. This method is executed when the
        /// object has had its fields initialized to their default values.
        /// </summary>
        /// <param name="input">The stream to read formatted data from.</param>
        /// <param name="serializedVersion">Version of serialized content.</param>
        protected override void Deserialize(System.IO.Stream input, System.Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            IFormatter formatter = new BinaryFormatter { Binder = new InformationElementBinder() };

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                this.Sib14 = (IeSystemInformationBlockType14_r11)formatter.Deserialize(input);
            }
        }

        /// <summary>
        /// Serializes an object of this type.
        /// </summary>
        /// <param name="output">The stream to write formatted data to.</param>
        protected override void Serialize(System.IO.Stream output)
        {
            base.Serialize(output);

            IFormatter formatter = new BinaryFormatter();

            formatter.Serialize(output, this.Sib14);
        }
    }
}

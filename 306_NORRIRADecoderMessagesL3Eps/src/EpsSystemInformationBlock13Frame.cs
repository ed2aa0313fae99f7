namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using NORRIRA.Decoder.Messages.L3Eps.Enums;
    using NORRIRA.DataModel;

    /// <summary>
    /// Handles System Information Block type 13
    /// </summary>
    [CLSCompliant(false)]
    [Serializable]
    public class EpsSystemInformationBlock13Frame : EpsL3ObjectFrame
    {
        /// <summary>
        /// Version of this type
        /// </summary>
        private static System.Version currentVersion = SerializeVersion.Version_1_0;

        /// <summary>
        /// System information block 13 content
        /// </summary>
        private IeSystemInformationBlockType13_r9 sib13 = null;

        /// <summary>
        /// Gets the system information block 13
        /// </summary>
        public IeSystemInformationBlockType13_r9 Sib13
        {
            get { return this.sib13; }
            internal set { this.sib13 = value; }
        }

        /// <summary>
        /// Gets the current version of 
        /// </summary>
        internal static Version CurrentVersion
        {
            get { return currentVersion; }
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
                this.Sib13 = (IeSystemInformationBlockType13_r9)formatter.Deserialize(input);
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

            formatter.Serialize(output, this.Sib13);
        }
    }
}

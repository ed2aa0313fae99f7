using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public abstract class DataObjectFrame: ObjectFrame
    {
        #region Private/Protected
        //Version definition
        protected static readonly Version Version1_0; //=new Version(1,0); In a "generated" static constructor
        protected static readonly Version Version1_1; //=new Version(1,1); In a "generated" static constructor
        protected static readonly Version Version1_2; //=new Version(1,2); In a "generated" static constructor
        protected static readonly Version Version1_3; //=new Version(1,3); In a "generated" static constructor
        protected static readonly Version CurrentVersion; //=Version1_3; In a "generated" static constructor

        #endregion

        #region Constructor

        /// <summary>
        /// Static constructor.
        /// </summary>
        static DataObjectFrame()
        {
            Version1_0 = new Version(1, 0);
            Version1_1 = new Version(1, 1);
            Version1_2 = new Version(1, 2);
            Version1_3 = new Version(1, 3);
            CurrentVersion = Version1_3;
        }

        /// <summary>
        /// Contructs a data frame
        /// 
        /// </summary>
        /// <param name="producerIdentity">使用处必须限制为intent或producer</param>
        /// <param name="messageIdentity"></param>
        /// <param name="highestSupportedVersion"></param>
        protected DataObjectFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion)
            : base(producerIdentity, messageIdentity, highestSupportedVersion, 0) //0 = not a containing frame
        {
        }

        /// <summary>
        /// Contructs a data frame of the current version.
        /// </summary>
        /// <param name="producerIdentity">the producer</param>
        /// <param name="messageIdentity">the message the frame carries</param>
        protected DataObjectFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity)
            : this(producerIdentity, messageIdentity, CurrentVersion)
        {
        }
        #endregion

        #region ObjectFrame overrides

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            if (serializedVersion <= Version1_1)
            {
                var reader = new BinaryReader(input); // Not to be disposed
                SessionIdentity = reader.ReadByte();
            }
            else
            {
                if(!(serializedVersion < Version1_2)) // total selection of known version, it is used to replace if-else-if chain
                {
                    if(serializedVersion <= Version1_3)
                    {
                        return; // No more properties, return without further reading the stream
                    }
                }
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            // Currently, there is NO property to serailize in this abstract class
            return;
        }

        protected override int SerializeSize
        {
            get { return 0; } // Currently, there is NO property to serailize in this abstract class
        }
        #endregion
    }
}

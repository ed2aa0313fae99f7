/*
 * Carries a device status result, an Int32 error code and a text description, as an ObjectFrame
 * body. Serialize writes the code and then the string through ObjectFrameSerializationHelper,
 * Deserialize reads them in the same order, and SerializeSize adds 4 bytes for the code to the
 * helper's size for the string.
 */
using System;
using System.IO;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz
{
    [Serializable()]
    public class StatusFrame : ObjectFrame
    {
        private static System.Version m_currentVersion = Shared.SerializeVersion.Version_1_0;
        private Int32 _errorCode;
        private String _errorDescription;

        public Int32 ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public String ErrorDescription
        {
            get { return _errorDescription; }
            set { _errorDescription = value; }
        }

        public bool HasError
        {
            // Any nonzero code counts as an error, negative codes included; zero means no error
            // whatever the description says.
            get { return (0 != ErrorCode); }
        }

        protected override void Deserialize(System.IO.Stream input, Version serializedVersion)
        {
            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= Shared.SerializeVersion.Version_1_0)
            {
                ErrorCode = reader.ReadInt32();
                // The string is read from the underlying stream after the reader has taken the 4
                // code bytes, so this order must match Serialize.
                ErrorDescription = ObjectFrameSerializationHelper.DeserializeString(input);
            }
        }

        protected override void Serialize(System.IO.Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);

            writer.Write(ErrorCode);
            ObjectFrameSerializationHelper.Serialize(output, ErrorDescription);
        }

        protected override Int32 SerializeSize
        {
            get
            {
                return 4 +   // Int32 ErrorCode
                       ObjectFrameSerializationHelper.SerializeSize(ErrorDescription);
            }
        }
    }
}

// The embedded file system (EFS) request the NV-item cell lock addition reads, writes and removes the phone's lock
// files with (it stood nowhere). Written in the layout 210 decodes the request in (QualcommEmbeddedFileSystemOperation
// Request: command 89, the operation byte, then per operation a length-prefixed name; a read file a sequence number
// and the name; a write file a sequence number, a "more blocks" flag, the first block's data (mode, total length,
// attributes, buffering, clean-up, name) and the data). Names are sent NUL-terminated, the mode, attributes and options
// as zero/defaults (guesses).
namespace NORRIRA.Equipment.Qualcomm.Message
{
    using System;
    using System.Text;
    using NORRIRA.Core;

    public class EmbeddedFileSystemOperation : IMessage
    {
        private const byte CommandCode = 89;
        private readonly Data request;

        public EmbeddedFileSystemOperation(Operation operation, string path)
        {
            request = new Data();
            request.AddData(CommandCode);
            request.AddData((byte)operation);
            if (operation == Operation.ReadFile)
            {
                request.AddData((byte)0); // sequence number: the first block
            }

            AddName(request, path);
        }

        public EmbeddedFileSystemOperation(WriteFile writeFile)
        {
            if (writeFile == null)
            {
                throw new ArgumentNullException("writeFile");
            }

            request = new Data();
            request.AddData(CommandCode);
            request.AddData((byte)Operation.WriteFile);
            request.AddData((byte)0); // sequence number: the first block
            request.AddData((byte)0); // no more blocks
            request.AddData((byte)0); // mode
            AddLittleEndian(request, (uint)writeFile.Contents.Length, 4);
            AddLittleEndian(request, 0x01FF, 2); // attributes
            request.AddData((byte)0); // buffering option
            request.AddData((byte)0); // clean-up option
            AddName(request, writeFile.Path);
            AddLittleEndian(request, (uint)writeFile.Contents.Length, 2);
            request.AddData(new Data(writeFile.Contents));
        }

        public enum Operation : byte
        {
            CreateDirectory = 0,
            RemoveDirectory = 1,
            DisplayDirectoryList = 2,
            DisplayFileList = 3,
            ReadFile = 4,
            WriteFile = 5,
            RemoveFile = 6,
        }

        public Data Request
        {
            get { return request; }
        }

        public Data Response
        {
            get { return new Data(new[] { CommandCode }); }
        }

        public bool IsResponse(Data message)
        {
            return message != null && message.Count > 0 && message[0] == CommandCode;
        }

        private static void AddName(Data data, string name)
        {
            byte[] text = Encoding.ASCII.GetBytes((name ?? string.Empty) + "\0");
            data.AddData((byte)text.Length);
            data.AddData(new Data(text));
        }

        private static void AddLittleEndian(Data data, uint value, int bytes)
        {
            for (int i = 0; i < bytes; i++)
            {
                data.AddData((byte)(value >> (8 * i)));
            }
        }

        /// <summary>A file and the contents to write to it.</summary>
        public class WriteFile
        {
            public WriteFile(string path, byte[] contents)
            {
                Path = path;
                Contents = contents ?? new byte[0];
            }

            public string Path { get; private set; }

            public byte[] Contents { get; private set; }
        }
    }
}

/*
 * Encodes the typed fields of a data-log record, each as a one-byte name tag followed by its
 * payload. TotalSize reports in advance exactly how many bytes WriteTo will emit.
 * GsmMtuLogWriter.WriteDataLog adds those sizes into the frame header before any field is written,
 * so the two must always agree. The subclasses cover a bare tag, a byte, a big-endian short or
 * int, and a length-prefixed, null-terminated UTF-8 string.
 */
using System.Text;

namespace Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog
{
    public abstract class DataLogField
    {
        public DataLogFieldName Name;
        public abstract int TotalSize { get; }

        public virtual void WriteTo(MtuLogBinaryWriter writer)
        {
            // Name is cast to a single byte; this tag byte is the 1 counted in every TotalSize.
            writer.Write((byte)Name);
        }
    }

    public class EmptyField : DataLogField
    {
        public EmptyField(DataLogFieldName name)
        {
            this.Name = name;
        }

        public override int TotalSize
        {
            // Tag only, no payload.
            get { return 1; }
        }
    }

    public class ByteField : DataLogField
    {
        public byte Data;

        public ByteField(DataLogFieldName name, byte data)
        {
            this.Name = name;
            this.Data = data;
        }

        public override int TotalSize
        {
            get { return 2; }
        }

        public override void WriteTo(MtuLogBinaryWriter writer)
        {
            base.WriteTo(writer);
            writer.Write(Data);
        }
    }

    public class StringField : DataLogField
    {
        public string Data;

        public StringField(DataLogFieldName name, string data)
        {
            Name = name;
            // Cutting to 254 characters first bounds the loop below, which then trims by encoded
            // size: a 200-character string of two-byte UTF-8 characters (400 bytes) ends at 127
            // characters, 254 bytes.
            if (data != null && data.Length > 254)
            {
                Data = data.Substring(0, 254);
            }
            else
            {
                Data = data;
            }
            while (Data != null && Encoding.UTF8.GetByteCount(Data) > 254)
            {
                // When the last character is a low surrogate, both halves of the pair are dropped
                // so the pair is not split.
                Data = Data.Substring(0, Data.Length - (char.IsLowSurrogate(Data[Data.Length - 1]) ? 2 : 1));
            }
        }

        public override int TotalSize
        {
            get
            {
                // Null or empty strings count as 0 because WriteTo then writes nothing at all, not
                // even the tag.
                if(string.IsNullOrEmpty(Data))
                {
                    return 0;
                }
                // Tag, length byte and null terminator add 3 to the encoded bytes.
                return Encoding.UTF8.GetByteCount(Data) + 3;
            }
        }

        public override void WriteTo(MtuLogBinaryWriter writer)
        {
            if(string.IsNullOrEmpty(Data))
            {
                return;
            }
            byte[] data = Encoding.UTF8.GetBytes(Data);
            base.WriteTo(writer);
            // The length byte counts the terminator, so the 254-byte cap keeps it at most 255.
            writer.Write((byte)(data.Length + 1));
            writer.Write(data);
            writer.Write((byte)0); //null-termination
        }
    }

    public class IntField : DataLogField
    {
        public int Data;

        public IntField(DataLogFieldName name, int data)
        {
            this.Name = name;
            this.Data = data;
        }

        public override int TotalSize
        {
            // Tag plus four data bytes.
            get { return 5; }
        }

        public override void WriteTo(MtuLogBinaryWriter writer)
        {
            base.WriteTo(writer);
            // Written most significant byte first, unlike BinaryWriter's own integer writes.
            writer.WriteBigEndian(Data);
        }
    }
}

namespace Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog.DataLog
{
    public class ShortField : DataLogField
    {
        public short Data;

        public ShortField(DataLogFieldName name, short data)
        {
            this.Name = name;
            this.Data = data;
        }

        public override int TotalSize
        {
            // Tag plus two data bytes, written big-endian by WriteTo.
            get { return 3; }
        }

        public override void WriteTo(MtuLogBinaryWriter writer)
        {
            base.WriteTo(writer);
            writer.WriteBigEndian(Data);
        }
    }
}

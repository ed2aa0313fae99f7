/*
 * Turns raw frame bytes into DecodedValue objects according to a DataType, reading at a shared
 * Cursor so that each call starts where the last one stopped. Plain numeric and string fields go
 * through Decode, while Bit fields need DecodeBit with a bit width, and IsBitDataType tells
 * callers which of the two to use. Failures are written into the DecoderContext and signalled by a
 * null result rather than an exception. Enum and EnumData hold named integer values, so a decoded
 * number can be shown with its name and description.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    public static class Decoder
    {
        /// <summary>
        /// Any type without its own case (Float32, Bit, Error and Undefined as well as Custom) adds
        /// an error entry and returns null, so callers must check for null before using the value.
        /// </summary>
        public static DecodedValue Decode(DataType dataType, DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DecodedValue dv = null;
            switch (dataType)
            {
                case DataType.I8:
                    dv = new DecodedValue(DataBitConverter.ToSByteLittleEndian(frame.Data, cursor));
                    break;
                case DataType.UI8:
                    dv = new DecodedValue(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
                    break;
                case DataType.I16:
                    dv = new DecodedValue(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
                    break;
                case DataType.UI16:
                    dv = new DecodedValue(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                    break;
                case DataType.I32:
                    dv = new DecodedValue(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
                    break;
                case DataType.UI32:
                    dv = new DecodedValue(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                    break;
                case DataType.UI64:
                    dv = new DecodedValue(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor));
                    break;
                case DataType.I64:
                    dv = new DecodedValue(DataBitConverter.ToInt64LittleEndian(frame.Data, cursor));
                    break;
                case DataType.I16BigEndian:
                    dv = new DecodedValue(DataBitConverter.ToInt16BigEndian(frame.Data, cursor));
                    break;
                case DataType.UI16BigEndian:
                    dv = new DecodedValue(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                    break;
                case DataType.I32BigEndian:
                    dv = new DecodedValue(DataBitConverter.ToInt32BigEndian(frame.Data, cursor));
                    break;
                case DataType.UI32BigEndian:
                    dv = new DecodedValue(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32));
                    break;
                case DataType.NullString:
                    dv = new DecodedValue(DecodeString(frame, cursor));
                    break;
                case DataType.Custom:
                    context.AddDecodingError("DataType.Custom: Cannot decode custom data types that are not bit data");
                    break;
                default:
                    context.AddDecodingError("DataType.Custom: Cannot decode custom data types that are not bit data");
                    break;
            }
            return dv;
        }

        /// <summary>
        /// Bit fields have no fixed width, so the caller supplies bitCount, which is passed to the
        /// 64-bit little-endian reader; the result is held as an unsigned 64-bit value whatever the
        /// width. Any other type is logged as an error and gives null.
        /// </summary>
        public static DecodedValue DecodeBit(DataType dataType, int bitCount, DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DecodedValue dv = null;
            if (dataType == DataType.Bit)
            {
                dv = new DecodedValue(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, bitCount));
            }
            else
            {
                context.AddDecodingError("DataType.Custom: Cannot decode custom data types that are not bit data");
            }
            return dv;
        }

        /// <summary>
        /// IeData.IsBitType calls this to choose between DecodeBit and Decode.
        /// </summary>
        public static bool IsBitDataType(DataType dataType)
        {
            return (dataType == DataType.Bit);
        }

        /// <summary>
        /// Reads one byte at a time until a zero byte, which is consumed but not added, so the loop
        /// relies on each read moving the cursor forward. Each byte becomes the char with the same
        /// code (0 to 255), with no multibyte decoding: bytes 0x41 0x42 0x00 give "AB" and leave
        /// the cursor just past the terminator. A leading zero gives an empty string.
        /// </summary>
        public static string DecodeString(DataFrame frame, Cursor cursor)
        {
            string retString = "";
            int i = 0;
            while (true)
            {
                byte b = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (b == 0)
                {
                    break;
                }
                // The value of i always equals the current string length, so Insert at i appends.
                retString = retString.Insert(i, Convert.ToString(Convert.ToChar(b), CultureInfo.InvariantCulture));
                i++;
            }
            return retString;
        }
    }

    /// <summary>
    /// Holds a named set of integer values from a probe definition. Each EnumData pairs a value
    /// with a name and a description, and lookups scan the items in the order they were added, so
    /// with duplicate values the first one wins.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1711", Justification = "This data type is called Enum in probe manager")]
    public class Enum
    {
        #region Fields

        private string m_name;
        private List<string> m_descriptions;
        private List<EnumData> m_enumDataItems;

        #endregion

        #region Constructors

        public Enum(string name)
        {
            m_name = name;
            m_descriptions = new List<string>();
            m_enumDataItems = new List<EnumData>();
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        #endregion

        #region Methods

        public void AddDescription(string description)
        {
            m_descriptions.Add(description);
        }

        /// <summary>
        /// Indexes past the end give an empty string; a negative index passes the check and makes
        /// the list indexer throw.
        /// </summary>
        public string GetDescription(int index)
        {
            if (index < m_descriptions.Count)
            {
                return m_descriptions[index];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns a fresh read-only wrapper over the live list, so descriptions added later show
        /// through it.
        /// </summary>
        public ReadOnlyCollection<string> GetDescriptions
        {
            get
            {
                return new ReadOnlyCollection<string>(m_descriptions);
            }
        }

        public void AddEnumDataItem(EnumData data)
        {
            m_enumDataItems.Add(data);
        }

        public ReadOnlyCollection<EnumData> GetEnumDataItems
        {
            get
            {
                return new ReadOnlyCollection<EnumData>(m_enumDataItems);
            }
        }

        public bool HasValue(int value)
        {
            foreach (EnumData ed in m_enumDataItems)
            {
                if (ed.Value == value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unknown values yield a readable placeholder instead of null: for example, value 7 in
        /// enum "X" gives "Cannot find name (value=7, enum=X)".
        /// </summary>
        public string GetValueString(int value)
        {
            foreach (EnumData ed in m_enumDataItems)
            {
                if (ed.Value == value)
                {
                    return ed.Name;
                }
            }
            return string.Format(CultureInfo.InvariantCulture, "Cannot find name (value={0}, enum={1})", value, m_name);
        }

        /// <summary>
        /// Gives an empty string both for unknown values and for a value whose description is
        /// empty; HasValue tells the two apart.
        /// </summary>
        public string GetValueDescription(int value)
        {
            foreach (EnumData ed in m_enumDataItems)
            {
                if (ed.Value == value)
                {
                    return ed.Description;
                }
            }
            return "";
        }

        #endregion
    }

    /// <summary>
    /// Stores a value, name and description triple; all three are set only by the constructor.
    /// </summary>
    public class EnumData
    {
        #region Fields

        private int m_value;
        private string m_name;
        private string m_description;

        #endregion

        #region Constructors

        public EnumData(int value, string name, string description)
        {
            m_value = value;
            m_name = name;
            m_description = description;
        }

        #endregion

        #region Properties

        public int Value { get { return m_value; } }
        public string Name { get { return m_name; } }
        public string Description { get { return m_description; } }

        #endregion
    }
}

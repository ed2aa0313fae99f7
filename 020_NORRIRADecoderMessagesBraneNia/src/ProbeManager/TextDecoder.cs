/*
 * Turns a probe's raw payload into formatted text, either as a flat run of data items or as a
 * sequence of information elements (IEs) tagged with an ID and a length. DecodeText picks the
 * path. DecodeInfoElements reads each IE header from the shared cursor, finds the matching
 * definition and passes it to DecodeOneInfoElement. That method walks the IE's field definitions
 * through DecodeOneIeData and then moves the cursor to the IE's declared end. Every read advances
 * the one cursor; OneIeDataCursor pairs it with the IE start position and length so the inner
 * loops can stop at the IE boundary. An unknown IE, a length overrun or a missing mandatory field
 * writes a field and then throws InvalidOperationException.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    /// <summary>
    /// Sealed, with a private constructor, so it can't be instantiated and is used only through its
    /// static methods.
    /// </summary>
    public sealed class TextDecoder
    {
        #region Constructors (1) 

        private TextDecoder()
        {
        }

        #endregion Constructors 

        #region Methods (5) 

        // Public Methods (1) 

        public static void DecodeText(ProbeManager probeManager, Probe probe, NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ReadOnlyCollection<Data> dataItems = probe.DataItems;
            ReadOnlyCollection<InfoElement> infoElementCollection = probe.InfoElements;

            // When both kinds are present, the error is reported but decoding goes on, and the
            // else-if below decodes only the data items.
            if ((dataItems.Count > 0) && (infoElementCollection.Count > 0))
            {
                formatData.AddField("Error", "Data and IE present at the same time");
            }

            if (dataItems.Count > 0)
            {
                if (dataItems.Count > 1)
                {
                    // Only the first data item is decoded after this warning; the others are
                    // ignored.
                    formatData.AddField("Error", "More than one Data item is not supported");
                }

                DecodeDataItems(dataItems, frame, cursor, formatData, context);
                
            }
            else if (infoElementCollection.Count > 0)
            {
                DecodeInfoElements(probeManager, infoElementCollection, frame, cursor, formatData, context);
            }
        }

        // Private Methods (4) 

        private static void DecodeDataItems(ReadOnlyCollection<Data> dataItems, NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Data firstData = dataItems[0];
            // DataType picks the decoder for every repetition, and Items gives the number of
            // repetitions, each read in turn from the cursor.
            DataType decoderType = firstData.DataType;
            int totalNumItems = firstData.Items;

            // Returns without reading, so the cursor stays where it was.
            if (decoderType == DataType.Custom)
            {
                formatData.AddField("Warning", "CUSTOM decode types not yet supported");
                return;
            }

            for (int id = 0; id < totalNumItems; id++)
            {
                object value = Decoder.Decode(decoderType, frame, cursor, context);

                // Fields are named by index, giving "Item 0", "Item 1" and so on.
                formatData.AddField(String.Format(CultureInfo.InvariantCulture, "Item {0}", id), value);
            }
        }


        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "decodeInfoElements", Justification="It's OK")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "TextDecoder", Justification="It's OK")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "norrira", Justification="It's OK")]
        private static void DecodeInfoElements(ProbeManager probeManager, ReadOnlyCollection<InfoElement> infoElementCollection, NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Each pass needs 16 bits for the ID byte and the length byte. A trailing single byte,
            // or any fewer than 8 bits, stays unread.
            while (cursor.BitsLeft >= (1 * 8) + (1 * 8))
            {
                byte id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                byte secondByte = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int len;

                // A length byte of 255 is an escape: the real length follows in two bytes, low
                // byte first. For example, the bytes 0x10 0x01 give low = 0x10 and high = 0x01, so
                // len = 0x0110 = 272. A short-form length can therefore be at most 254.
                if (secondByte == 255)
                {
                    // Large IE

                    if (cursor.BitsLeft >= (2 * 8))
                    {
                        byte lowByte = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        byte highByte = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                        len = (highByte << 8) | lowByte;
                    }
                    else
                    {
                        // The ID and the escape byte have already been consumed here, so the loop
                        // stops with the cursor just past them.
                        break;
                    }
                }
                else
                {
                    // Normal IE

                    len = secondByte;
                }

                InfoElement ie = null;
                // Linear search; if two definitions share an Id, the first one wins.
                foreach (InfoElement s_ie in infoElementCollection)
                {
                    if (s_ie.Id == id)
                    {
                        ie = s_ie;
                        break;
                    }
                }

                if (ie == null)
                {
                    formatData.AddField(String.Format(CultureInfo.InvariantCulture, "Unknown IE ID {0}", id), "Skipping the rest");

                    // Stops decoding the rest of the frame; the field written just above remains
                    // in formatData.
                    throw new InvalidOperationException("Unknown IE");
                }

                // The header shows the ID in decimal and as 2-digit hex, and the length in decimal
                // and as 4-digit hex. For example, ID 5 with length 272 gives "ID=>5/0x05,
                // len=>272/0x0110".
                formatData.BeginIE(ie.Name, String.Format(CultureInfo.InvariantCulture, "ID=>{0}/0x{0:X2}, len=>{1}/0x{1:X4}", ie.Id, len));

                // A zero-length IE still gets a matching Begin/End pair but reads no fields.
                if (len == 0)
                {
                    formatData.EndIE();
                    continue;
                }

                DecodeOneInfoElement(probeManager, ie, len, frame, cursor, formatData, context);

                formatData.EndIE();
            }
        }

        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "TextDecoder", Justification = "It's OK")] 
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "decodeOneInfoElement", Justification = "It's OK")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "norrira", Justification = "It's OK")]
        private static void DecodeOneInfoElement(ProbeManager probeManager, InfoElement infoElement, int ieDataLen, NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.DecoderContext context)
        {           
            ReadOnlyCollection<IeData> ieDataItems = infoElement.IeDataItems;

            // The helper records the cursor position at construction, so it must be created before
            // any of this IE's bytes are read.
            OneIeDataCursor oidc = new OneIeDataCursor(ieDataLen, frame, cursor, context);

            int startCursorPosition = cursor.BitPosition;
            System.Collections.IEnumerator iter = ieDataItems.GetEnumerator();

            iter.Reset();
            while (iter.MoveNext())
            {
                int currentCursorPosition = cursor.BitPosition; // Position in bits
                // Integer division truncates partial bytes. For example, 12 bits consumed counts
                // as 1 byte.
                int currentIeDataLen = (currentCursorPosition - startCursorPosition) / 8; // Specification in bytes

                // Exact equality with the declared length ends field decoding; the loop below
                // deals with definitions the iterator still yields.
                if (currentIeDataLen == ieDataLen)
                {
                    break;
                }

                // Consumption past the declared length is fatal, because the next IE header would
                // be read from inside this IE.
                if (currentIeDataLen > ieDataLen)
                {
                    String warningMessage = String.Format(CultureInfo.InvariantCulture, "Wanted (decoded) len={0}, actual consumed len={1}", ieDataLen, currentIeDataLen);
                    formatData.AddField(warningMessage, "");

                    throw new InvalidOperationException("IE length mismatch");
                }

                DecodeOneIeData(probeManager, (IeData)iter.Current, oidc, formatData, context);
            }

            // Leftover definitions are allowed only if they are optional; optional ones are listed
            // as comments with no value.
            while (iter.MoveNext())
            {
                IeData ieData = (IeData)iter.Current;

                if (!ieData.Optional)
                {
                    formatData.AddField(ieData.Name, "FAILED DECODING (value is not optional)");

                    throw new InvalidOperationException("Decoding failed for non optional field");
                }

                formatData.AddComment(ieData.Name);
            }

            // Sets the cursor to the declared end whatever was actually consumed, so the next
            // header is read at the right place. For example, a start of 64 with len 3 gives 88.
            // Unread bytes are skipped, and a partially read byte is completed.
            cursor.BitPosition = startCursorPosition + ieDataLen * 8;
        }

        private static void DecodeOneIeData(ProbeManager probeManager, IeData ieData,
            OneIeDataCursor oidc, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Items of 0 means "use MaxItems". Examples: Items=1, MaxItems=1 gives one plain
            // field. Items=0, MaxItems=4 gives an array capped at 4. Items=2, MaxItems=4 gives an
            // array read until the IE ends. Items=3, MaxItems=0 gives an array capped at 3.
            // Items=0, MaxItems=0 outputs nothing.
            int numItems = ieData.Items;

            if (numItems == 0)
            {
                numItems = ieData.MaxItems;
            }

            DataType decoderType = ieData.DataType;

            // An array is used when more than one item is expected, or when the count can vary
            // below MaxItems.
            bool fetchTillEnd = (numItems > 1) || (ieData.Items < ieData.MaxItems);
            bool fetchTillLimit = false;
            int limit = 0;

            // A cap applies only when the expected count equals MaxItems or no maximum is set.
            // Otherwise the array runs until the IE boundary.
            if (fetchTillEnd && ((numItems == ieData.MaxItems) || (ieData.MaxItems == 0)))
            {
                fetchTillLimit = true;
                limit = numItems;
            }
            
            if (fetchTillEnd)
            {
                formatData.BeginArray(ieData.Name, "");
            }

            Enum enumValue = null;
            string enumName = ieData.EnumRef;

            // EnumRef names a probe-manager enum; when one is found, each value is printed
            // together with its enum text.
            if (probeManager.HasEnum(enumName))
            {
                enumValue = probeManager.GetEnum(enumName);
            }
 
            // The loop has no condition and ends only at the breaks below: the item count for a
            // plain field, the cap for a capped array, or the IE boundary for every kind.
            for (int id = 0; ; id++)
            {
                if (!fetchTillEnd && (id >= numItems))
                {
                    break;
                }

                if (fetchTillLimit && (id >= limit))
                {
                    break;
                }

                int startPosition = oidc.Cursor.BitPosition;
                // Bytes consumed since the IE start, truncated as in DecodeOneInfoElement.
                int lenInBytes = (startPosition - oidc.IeStartBitPos)/8;

                if (lenInBytes == oidc.IeDataLength)
                {
                    break;
                }

                DecodedValue dataValue;

                // Bit-typed fields read BitCount bits instead of a whole decoder-sized value.
                if (ieData.IsBitType())
                {
                    int bitCount = ieData.BitCount;
                    
                    dataValue = Decoder.DecodeBit(decoderType, bitCount, oidc.DataFrame, oidc.Cursor, oidc.Context);

                    // A zero bit count is reported and recorded as a decoding error, but the value
                    // returned by DecodeBit is still written out below.
                    if (bitCount == 0)
                    {
                        formatData.AddField(ieData.Name, "SKIPPED");
                        context.AddDecodingError("Bit count is zero, item skipped");
                    }

                    // For bit types, an Items value that differs from MaxItems is reported and
                    // recorded as an error on every iteration.
                    if (ieData.Items != ieData.MaxItems)
                    {
                        string wanted = String.Format(CultureInfo.InvariantCulture,
                            "Wanted=>Items={0}/0x{0:X4}, MaxItems={1}/0x{1:X4}", ieData.Items, 
                            ieData.MaxItems);

                        formatData.AddField(ieData.Name, wanted);
                        context.AddDecodingError(wanted);
                    }
                }
                else
                {
                    dataValue = Decoder.Decode(decoderType, oidc.DataFrame, oidc.Cursor, oidc.Context);
                }

                string dataValueStr = "";
                
                string name = "";

                // A null result leaves both the name and the value empty, so an empty field or
                // element is still written.
                if (dataValue != null)
                {
                    name = ieData.Name;

                    string valueStr = dataValue.ToString();

                    if (enumValue != null)
                    {
                        string enumValueStr = dataValue.ToEnumString(enumValue);

                        // The text is "0x", then the value's string, then the enum text, with
                        // nothing between them.
                        dataValueStr = String.Format(CultureInfo.InvariantCulture, "0x{0}{1}", valueStr, enumValueStr);
                    }
                    else
                    {
                        dataValueStr = valueStr;
                    }
                }

                if (fetchTillEnd)
                {
                    // Each array element appears as a Begin/End pair whose label carries the index
                    // and value, for example "Element2=>…".
                    formatData.BeginArrayItem(
                        String.Format(CultureInfo.InvariantCulture, "Element{0}=>{1}",
                        id, dataValueStr));
                    formatData.EndArrayItem();
                }
                else
                {
                    formatData.AddField(name, dataValueStr);
                }

            }

            if (fetchTillEnd)
            {
                // Closes the array opened above, keeping BeginArray and EndArray paired.
                formatData.EndArray();
            }
        }

        #endregion Methods 

        #region Nested Classes (1) 

        /// <summary>
        /// Bundles the frame, cursor and context with the IE's start bit position and its length in
        /// bytes, so DecodeOneIeData can measure progress against the IE boundary.
        /// </summary>
        private class OneIeDataCursor
        {
            #region Fields (5) 

            private NORRIRA.DataModel.DataFrame dataFrame;
            private NORRIRA.DataModel.Cursor cursor;
            private NORRIRA.Decoder.Framework.DecoderContext context;
            private int ieDataLength;
            private int ieStartBitPos;

            #endregion Fields 

            #region Constructors (1) 

            public OneIeDataCursor(int ieDataLen, NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.IeDataLength = ieDataLen;
                this.DataFrame = frame;
                this.Cursor = cursor;
                this.Context = context;

                // Takes the start position from the cursor as it is at construction time.
                this.IeStartBitPos = cursor.BitPosition;
            }

            #endregion Constructors 

            #region Properties (5) 

            public NORRIRA.DataModel.DataFrame DataFrame
            {
                get { return this.dataFrame; }
                set { this.dataFrame = value; }
            }

            public NORRIRA.DataModel.Cursor Cursor
            {
                get { return this.cursor; }
                set { this.cursor = value; }
            }

            public NORRIRA.Decoder.Framework.DecoderContext Context
            {
                get { return this.context; }
                set { this.context = value; }
            }

            public int IeDataLength
            {
                get { return this.ieDataLength; }
                set { this.ieDataLength = value; }
            }

            public int IeStartBitPos
            {
                get { return this.ieStartBitPos; }
                set { this.ieStartBitPos = value; }
            }

            #endregion Properties 
        }

        #endregion Nested Classes 
    }
}

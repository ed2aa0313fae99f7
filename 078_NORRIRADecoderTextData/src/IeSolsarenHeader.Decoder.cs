namespace NORRIRA.Decoder.Text.Data
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Data.Tables;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using HeaderFieldName = NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName;

    /// <summary>
    /// <para type="description">
    /// IeSolsarenHeader
    /// </para>
    /// <para type="majorLabel">
    /// This class formats an information element in the solsaren/http/ip message.
    /// </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSolsarenHeader
    {
        private static Dictionary<NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName, Func<FormatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader, string>> delegates;
        private static DateTime offset;

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// <para type="description">
        /// GetName
        /// </para>
        /// <para type="majorLabel">
        /// Gets the name of IeSolsarenHeader.
        /// </para>
        /// </summary>
        /// <param name="ie">
        /// <para type="majorLabel">
        /// given Parameters: IeSolsarenHeader ie
        /// </para>
        /// </param>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenHeader ie)
        {
            return NORRIRA.Decoder.Messages.Data.IeSolsarenHeader.NAME;
        }

        /// <summary>
        /// <para type="description">
        /// FormatIE
        /// </para>
        /// <para type="majorLabel">
        /// Formats the given IeSolsarenHeader.
        /// </para>
        /// </summary>
        /// <param name="ie">
        /// <para type="majorLabel">
        /// given Parameters: IeSolsarenHeader ie
        /// </para>
        /// </param>
        /// <param name="formatData">
        /// <para type="majorLabel">
        /// given Parameters: FormatData formatData
        /// </para>
        /// </param>
        /// <param name="context">
        /// <para type="majorLabel">
        /// given Parameters: TextDecoderContext context
        /// </para>
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenHeader ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            string value;
            if (ie.OptionalFieldName != null)
            {
                name = ie.OptionalFieldName.asciiString.String;
                value = FormatTextString(formatData, ie);
            }
            else
            {
                if (ie.OptionalWellKnownFieldName != null)
                {
                    name = Tables.SolsarenWellKnownHeaderFieldNameTable.Lookup(ie.OptionalWellKnownFieldName.Value);
                    if (delegates.ContainsKey(ie.OptionalWellKnownFieldName.Value))
                    {
                        value = delegates[ie.OptionalWellKnownFieldName.Value](formatData, ie);
                    }
                    else
                    {
                        value = string.Empty;
                    }
                }
                else
                {
                    value = string.Empty;
                }
            }

            formatData.AddField(name, value);
        }

        private static string FormatAccept(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                byte mediaType = (byte)(header.ByteArray[0] & 0x7F);
                value = SolsarenContentTypesTable.Lookup(mediaType);
            }
            else
            {
                if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
                {
                    value = FormatTextString(formatData, header);
                }
                else
                {
                    value = "< ? >";
                }
            }

            return value;
        }

        private static string FormatDeltaSeconds(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1)
            {
                value = string.Format(CultureInfo.InvariantCulture, "{0} Seconds", (header.ByteArray[0] - 0x80));
            }

            return value;
        }

        private static string FormatAcceptCharset(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                byte charsetValue = (byte)(header.ByteArray[0] & 0x7F);
                value = SolsarenCharsetsTable.Lookup(charsetValue);
            }
            else
            {
                if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
                {
                    value = FormatTextString(formatData, header);
                }
                else
                {
                    value = "< ? >";
                }
            }

            return value;
        }

        private static string FormatAcceptEncoding(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                value = SolsarenContentEncodingsTable.Lookup(header.ByteArray[0]);
            }
            else
            {
                if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
                {
                    value = FormatTextString(formatData, header);
                }
                else
                {
                    value = "< ? >";
                }
            }

            return value;
        }

        private static string FormatAcceptLanguage(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                value = SolsarenLanguagesTable.Lookup(header.ByteArray[0]);
            }
            else
            {
                if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
                {
                    value = FormatTextString(formatData, header);
                }
                else
                {
                    value = "< ? >";
                }
            }

            return value;
        }

        private static string FormatAcceptRanges(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                if (header.ByteArray[0] == 0x80)
                {
                    value = "Bytes";
                }
                else if (header.ByteArray[0] == 0x81)
                {
                    value = "None";
                }
            }
            else
            {
                if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
                {
                    value = FormatTextString(formatData, header);
                }
            }

            return value;
        }

        private static string FormatAllow(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                byte methodId = (byte)(header.ByteArray[0] & 0x7F);
                value = string.Format(CultureInfo.InvariantCulture, "0x{0:X2}={1}", methodId, Tables.SolsarenMethodsTable.Lookup(methodId));
            }

            return value;
        }

        private static string FormatAuthorization(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            value = "< Not Implemented >";
            return value;
        }

        private static string FormatCacheControl(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                value = Tables.SolsarenCacheControlTable.Lookup(header.ByteArray[0]);
            }
            else
            {
                if (header.ByteArray[0] >= 0x80)
                {
                    string quotedString = Tables.SolsarenCacheControlTable.Lookup(header.ByteArray[0]);
                    if (header.ByteArray[0] == 0x80 || header.ByteArray[0] == 0x87)
                    {
                        string text = FormatTextString(formatData, header);
                        value = quotedString + "=" + text.Substring(1);
                    }
                    else
                    {
                        value = quotedString + "=" + string.Format(CultureInfo.InvariantCulture, "{0} Seconds", GetIntegerValue(header.ByteArray, 1));
                    }
                }
                else
                {
                    value = FormatTextString(formatData, header);
                }
            }

            return value;
        }

        private static uint GetIntegerValue(ReadOnlyCollection<byte> array, int startIndex)
        {
            uint value = 0;
            if (array[startIndex] > 0x7F)
            {
                value = (uint)(array[startIndex] & 0x7F);
            }
            else
            {
                for (int i = startIndex == 0 ? startIndex : startIndex + 1; i < array.Count; i++)
                {
                    value += (uint)((uint)array[i] * Math.Pow(2, ((array.Count - i - 1) * 8)));
                }
            }

            return value;
        }

        private static string FormatConnection(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count > 0 && header.ByteArray[0] == 0x80)
            {
                value = "Close";
            }
            else
            {
                value = FormatTextString(formatData, header);
            }

            return value;
        }

        private static string FormatIntegerValue(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            value = string.Format(CultureInfo.InvariantCulture, "0x{0:X4}", GetIntegerValue(header.ByteArray, 0));
            return value;
        }

        private static string FormatContentBase(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            return "< Not Implemented >";
        }

        private static string FormatContentEncoding(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                value = SolsarenContentEncodingsTable.Lookup(header.ByteArray[0]);
            }
            else
            {
                if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
                {
                    value = FormatTextString(formatData, header);
                }
            }

            return value;
        }

        private static string FormatContentLanguage(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                value = SolsarenLanguagesTable.Lookup(header.ByteArray[0]);
            }
            else
            {
                if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
                {
                    value = FormatTextString(formatData, header);
                }
            }

            return value;
        }

        private static string FormatTextString(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            Collection<byte> array = new Collection<byte>();
            for (int i = 0; i < header.ByteArray.Count; i++)
            {
                byte b = header.ByteArray[i];
                if (b == 0)
                {
                    break;
                }
                else
                {
                    array.Add(b);
                }
            }

            return Encoding.ASCII.GetString(array.ToArray());
        }

        private static string FormatContentMd5(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            uint value = 0;
            for (int i = 0; i < header.ByteArray.Count; i++)
            {
                value += (uint)((uint)header.ByteArray[i] * Math.Pow(2, ((header.ByteArray.Count - i - 1) * 8)));
            }

            return string.Format(CultureInfo.InvariantCulture, "0x{0:X4}", value);
        }

        private static string FormatContentRange(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            int index = 0;
            uint contentSize = GetUIntVar(header.ByteArray, ref index);

            uint firstByteValue = 0;
            if (header.ByteArray[index] != 0x80)
            {
                firstByteValue = GetUIntVar(header.ByteArray, ref index);
            }

            return string.Format(CultureInfo.InvariantCulture, "0x{0:X4}:0x{1:X4}", contentSize, firstByteValue);
        }

        /// <summary>
        /// Gets a UIntVar from a byte array.
        /// </summary>
        /// <param name="array"> A byte array.</param>
        /// <param name="index"> The starting index of the UIntVar.</param>
        /// <returns> A number.</returns>
        private static uint GetUIntVar(ReadOnlyCollection<byte> array, ref int index)
        {
            List<byte> wordOctets = new List<byte>();
            bool count = true;
            while (count)
            {
                if (array[index] > 0x7F)
                {
                    wordOctets.Add((byte)(array[index++] & 0x7F));
                }
                else
                {
                    count = false;
                }
            }

            uint value = 0;
            for (int i = 0; i < wordOctets.Count; i++)
            {
                value += (uint)(wordOctets[i] * Math.Pow(2, ((wordOctets.Count - 1 - i) * 7)));
            }

            return value;
        }

        private static string FormatContentType(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count == 1 && header.IsWellKnownValue)
            {
                byte mediaType = (byte)(header.ByteArray[0] & 0x7F);
                value = SolsarenContentTypesTable.Lookup(mediaType);
            }
            else
            {
                if (header.ByteArray.Count <= 0 || header.ByteArray[0] < 0x20)
                {
                    value = "< illegal token >";
                }
                else
                {
                    if (header.ByteArray[0] >= 0x80)
                    {
                        value = "< illegal token >";
                    }
                    else
                    {
                        value = FormatTextString(formatData, header);
                    }
                }
            }

            return value;
        }

        private static string FormatDate(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            uint offset = GetIntegerValue(header.ByteArray, 0);
            long millisecondsFromOffset = offset * 1000L;
            DateTime dateNow = GetDateTimeFromOffset(millisecondsFromOffset).ToLocalTime();
            value = dateNow.ToString("yyyy-MM-dd HH:mm:ss zzz");
            return value;
        }

        private static DateTime GetDateTimeFromOffset(long millisecondsFromOffset)
        {
            DateTime newTime = offset.AddMilliseconds(millisecondsFromOffset);
            return newTime;
        }

        private static string FormatIfRange(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            if (header.ByteArray.Count > 0 && header.ByteArray[0] >= 0x20 && header.ByteArray[0] < 0x80)
            {
                return FormatTextString(formatData, header);
            }
            else
            {
                return FormatDate(formatData, header);
            }
        }

        private static string FormatPragma(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            string value = string.Empty;
            if (header.ByteArray.Count > 0 && header.ByteArray[0] == 0x80)
            {
                value = "No Cache";
            }
            else
            {
                uint length = GetValueLength(formatData, header);
                value = FormatNotImplemented(formatData, header);
            }

            return value;
        }

        private static string FormatNotImplemented(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            return "< Not Implemented >";
        }

        private static uint GetValueLength(FormatData formatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header)
        {
            if (header.ByteArray.Count > 0 && header.ByteArray[0] == 31)
            {
                int index = 1;
                return GetUIntVar(header.ByteArray, ref index);
            }

            return header.ByteArray[0];
        }

        static IeSolsarenHeader()
        {
            Dictionary<HeaderFieldName, Func<FormatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader, string>> table = new Dictionary<HeaderFieldName, Func<FormatData, NORRIRA.Decoder.Messages.Data.IeSolsarenHeader, string>>();
            table.Add(HeaderFieldName.Accept, FormatAccept);
            table.Add(HeaderFieldName.AcceptApplication, FormatNotImplemented);
            table.Add(HeaderFieldName.AcceptCharset, FormatAcceptCharset);
            table.Add(HeaderFieldName.AcceptCharset1_3, FormatAcceptCharset);
            table.Add(HeaderFieldName.AcceptEncoding, FormatAcceptEncoding);
            table.Add(HeaderFieldName.AcceptLanguage, FormatAcceptLanguage);
            table.Add(HeaderFieldName.AcceptRanges, FormatAcceptRanges);
            table.Add(HeaderFieldName.Age, FormatDeltaSeconds);
            table.Add(HeaderFieldName.Allow, FormatAllow);
            table.Add(HeaderFieldName.Authorization, FormatAuthorization);
            table.Add(HeaderFieldName.BearerIndication, FormatIntegerValue);
            table.Add(HeaderFieldName.CacheControl, FormatCacheControl);
            table.Add(HeaderFieldName.CacheControl1_3, FormatCacheControl);
            table.Add(HeaderFieldName.CacheControl1_4, FormatCacheControl);
            table.Add(HeaderFieldName.Connection, FormatConnection);
            table.Add(HeaderFieldName.ContentLength, FormatIntegerValue);
            table.Add(HeaderFieldName.ContentBase, FormatContentBase);
            table.Add(HeaderFieldName.ContentDisposition, FormatNotImplemented);
            table.Add(HeaderFieldName.ContentDisposition1_4, FormatNotImplemented);
            table.Add(HeaderFieldName.ContentEncoding, FormatContentEncoding);
            table.Add(HeaderFieldName.ContentId, FormatNotImplemented);
            table.Add(HeaderFieldName.ContentLanguage, FormatContentLanguage);
            table.Add(HeaderFieldName.ContentLocation, FormatTextString);
            table.Add(HeaderFieldName.ContentMd5, FormatContentMd5);
            table.Add(HeaderFieldName.ContentRange, FormatContentRange);
            table.Add(HeaderFieldName.ContentRange1_3, FormatContentRange);
            table.Add(HeaderFieldName.ContentType, FormatContentType);
            table.Add(HeaderFieldName.Cookie, FormatNotImplemented);
            table.Add(HeaderFieldName.Date, FormatDate);
            table.Add(HeaderFieldName.Etag, FormatTextString);
            table.Add(HeaderFieldName.EncodingVersion, FormatNotImplemented);
            table.Add(HeaderFieldName.Expect, FormatNotImplemented);
            table.Add(HeaderFieldName.Expect1_5, FormatNotImplemented);
            table.Add(HeaderFieldName.Expires, FormatDate);
            table.Add(HeaderFieldName.From, FormatTextString);
            table.Add(HeaderFieldName.Host, FormatTextString);
            table.Add(HeaderFieldName.IfModifiedSince, FormatDate);
            table.Add(HeaderFieldName.IfMatch, FormatTextString);
            table.Add(HeaderFieldName.IfNoneMatch, FormatTextString);
            table.Add(HeaderFieldName.IfRange, FormatIfRange);
            table.Add(HeaderFieldName.IfUnmodifiedSince, FormatDate);
            table.Add(HeaderFieldName.LastModified, FormatDate);
            table.Add(HeaderFieldName.Location, FormatTextString);
            table.Add(HeaderFieldName.MaxForwards, FormatIntegerValue);
            table.Add(HeaderFieldName.Pragma, FormatPragma);
            table.Add(HeaderFieldName.Profile, FormatTextString);
            table.Add(HeaderFieldName.ProfileDiff, FormatNotImplemented);
            table.Add(HeaderFieldName.ProfileWarning, FormatNotImplemented);
            table.Add(HeaderFieldName.ProfileWarning1_4, FormatNotImplemented);
            table.Add(HeaderFieldName.ProxyAuthenticate, FormatNotImplemented);
            table.Add(HeaderFieldName.ProxyAuthorization, FormatNotImplemented);
            table.Add(HeaderFieldName.Public, FormatNotImplemented);
            table.Add(HeaderFieldName.PushFlag, FormatIntegerValue);
            table.Add(HeaderFieldName.Range, FormatNotImplemented);
            table.Add(HeaderFieldName.Referer, FormatTextString);
            table.Add(HeaderFieldName.RetryAfter, FormatNotImplemented);
            table.Add(HeaderFieldName.Server, FormatTextString);
            table.Add(HeaderFieldName.SetCookie, FormatNotImplemented);
            table.Add(HeaderFieldName.Te, FormatNotImplemented);
            table.Add(HeaderFieldName.Trailer, FormatNotImplemented);
            table.Add(HeaderFieldName.TransferEncoding, FormatNotImplemented);
            table.Add(HeaderFieldName.Upgrade, FormatTextString);
            table.Add(HeaderFieldName.UserAgent, FormatTextString);
            table.Add(HeaderFieldName.Vary, FormatNotImplemented);
            table.Add(HeaderFieldName.Via, FormatTextString);
            table.Add(HeaderFieldName.Warning, FormatNotImplemented);
            table.Add(HeaderFieldName.WwwAuthenticate, FormatNotImplemented);
            table.Add(HeaderFieldName.XWapApplicationId, FormatNotImplemented);
            table.Add(HeaderFieldName.XWapContentUri, FormatTextString);
            table.Add(HeaderFieldName.XWapInitiatorUri, FormatTextString);
            table.Add(HeaderFieldName.XWapTod, FormatDate);
            table.Add(HeaderFieldName.XWapSecurity, FormatNotImplemented);
            table.Add(HeaderFieldName.XWapLocInvocation, FormatNotImplemented);
            table.Add(HeaderFieldName.XWapLocDelivery, FormatNotImplemented);
            delegates = table;

            offset = new DateTime(1970, 1, 1);
        }
    }
}

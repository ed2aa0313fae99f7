namespace NORRIRA.Equipment.Altair.Messages {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Services.Data;

    /// <summary>
    /// A factory that extracts Altair text frames from a raw data buffer.
    /// </summary>
    public class AltairTextFrameFactory : IFrameFactory {
        private const char NullTerminatorChar = '\0';
        private const char QuotationChar = '\"';

        private const string MessageIdGroup = "messageId";

        private Data allMessagesBuffer;

        private IAltairProtocolFilter protocolFilter;

        public AltairTextFrameFactory() {
            this.allMessagesBuffer = new Data();

            // Maximum occurrence of messages
            int maxOccurance = 500;

            // Construct protocol filter
            AltairCompositeProtocolFilter filter = new AltairCompositeProtocolFilter();
            filter.Add(262147, new AltairOccuranceProtocolFilter(200));
            filter.Add(262148, new AltairOccuranceProtocolFilter(100));
            filter.Add(262146, new AltairOccuranceProtocolFilter(maxOccurance));
            filter.Add(262144, new AltairOccuranceProtocolFilter(maxOccurance));
            filter.Add(262145, new AltairOccuranceProtocolFilter(maxOccurance));
            filter.Add(327680, new AltairOccuranceProtocolFilter(maxOccurance));

            this.protocolFilter = filter;
        }


        public void AddData(byte[] data, int count) {
            //ensure capacity
            this.allMessagesBuffer.Capacity = this.allMessagesBuffer.Count + count;
            this.allMessagesBuffer.AddData(data, count);
        }

        public void Clear() {
            if (this.allMessagesBuffer.Count > 0) {
                this.allMessagesBuffer.Clear();
            }
        }

        public IEnumerable<DataFrame> GetMessages() {

            var dataStr = Encoding.ASCII.GetString(this.allMessagesBuffer.GetInternalData());

            // Find last index of a null terminator (end of huge string contains all messages)
            // Used to segregate incomplete message data at the end of the buffer
            int lastNullTerminatorIndex =  dataStr.LastIndexOf(NullTerminatorChar);

            // Break the string content into separate matches
            MatchCollection matches = AltairTextFrameFactory.dtStringRegex.Matches(dataStr.Substring(0, lastNullTerminatorIndex+1));


            // Iterate each match
            if (matches.Count > 0) {
                var matchEnum = matches.GetEnumerator();

                // Local temp variables to break in the loop
                Match currentMatch;
                string matchValueStr;
                int matchNumber;

                while (matchEnum.MoveNext()) {
                    currentMatch = (Match)matchEnum.Current;
                    matchValueStr = currentMatch.Value;

                    // Message number of this match
                    matchNumber = AltairTextFrameFactory.FastParseInt(currentMatch.Groups[MessageIdGroup].Value);

                    if (!this.protocolFilter.Pass(matchNumber, matchValueStr)) {
                        continue;
                    }

                    // Trim \" chars at the front and end of the matched string
                    matchValueStr = matchValueStr.Trim(new[] {QuotationChar});

                    var msg = ConstructAltairTextFrame(matchValueStr, matchNumber);

                    yield return msg;

                }
            }

            // Process the data conver back to bytes and store it in our buffer
            // Replace if any content is present, otherwise the message was empty so we should clear the buffer
            if (lastNullTerminatorIndex < dataStr.Length - 1) {
                var newDataStr = dataStr.Remove(0, lastNullTerminatorIndex+1);
                this.allMessagesBuffer.Attach(Encoding.ASCII.GetBytes(newDataStr));
            }
            else {
                this.Clear();  
            }
        }



        internal Data GetInternalBuffer() {
            return this.allMessagesBuffer;
        }

        private static AltairTextFrame ConstructAltairTextFrame(string message, int messageId) {
            // All Altair messages are ASCII so no special encoding format is required
            var data = new Data(Encoding.ASCII.GetBytes(message));

            var frame = new NORRIRA.Equipment.Altair.Messages.AltairTextFrame(data, messageId);

            return frame;
        }

        private static int FastParseInt(string source) {
            int result = 0;
            int strLength = source.Length;
            for (int i = 0; i < strLength; i++) {
                result = result * 10 + (source[i] - '0');
            }
            return result;
        }

        #region Fields

        private static Regex dtStringRegex;

        #endregion

        static AltairTextFrameFactory() {
            AltairTextFrameFactory.dtStringRegex =
                new Regex(gnga8s.qfuvok("rt|dsg~flmdt:qsf`j?uagfq3rt?ib`/`=47D", -8),
                          RegexOptions.Compiled);
            
        }
    }
}

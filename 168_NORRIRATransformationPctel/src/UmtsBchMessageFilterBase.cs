/*
 * Shared base for filters that rebuild UMTS BCH messages from scan results and hand them to a
 * SibGenerationFilter instead of sending them on themselves. Each incoming object is forwarded
 * unchanged. Subclasses then wrap payloads with BuildBchMessage, queue them with AddGeneratedData
 * and call GenerateMessages, which passes each result to NextFilter. NextFilter has to be set
 * before any generated message reaches GenerateMessages.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using System.Linq;
using DM=NORRIRA.DataModel;
using NORRIRA.Transformation.Shared;

namespace NORRIRA.Transformation.Pctel
{
    internal abstract class UmtsBchMessageFilterBase : TransformationMessageFilter
    {
        private SibGenerationFilter sibGenerationFilter;
        /// <summary>
        /// Write-only from outside: the getter is private, and GenerateMessages reads the backing
        /// field directly.
        /// </summary>
        public SibGenerationFilter NextFilter
        {
            private get { return this.sibGenerationFilter; }
            set { this.sibGenerationFilter = value; }
        }
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            this.SendOriginal(obj);
        }
        /// <summary>
        /// Prefixes rawData with a four-byte big-endian header: UARFCN high byte and low byte, then
        /// scrambling code high byte and low byte. For example, uarfcn 10700 (0x29CC) and
        /// scrambling code 300 (0x012C) give 29 CC 01 2C followed by rawData, so the result is
        /// rawData.Count + 4 bytes long.
        /// </summary>
        protected static byte[] BuildBchMessage(UInt16 uarfcn, UInt16 scramblingCode, IReadOnlyCollection<byte> rawData)
        {
            int capacity = rawData.Count + 4;
            
            List<byte> bchMessage = new List<byte>(capacity);
            bchMessage.Add((byte)((uarfcn & 0xFF00) >> 8));
            bchMessage.Add((byte)(uarfcn & 0xFF));
            bchMessage.Add((byte)((scramblingCode & 0xFF00) >> 8));
            bchMessage.Add((byte)(scramblingCode & 0xFF));
            bchMessage.AddRange(rawData);
            return bchMessage.ToArray();
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Bogus rule? Constructor is needed.")]
        protected UmtsBchMessageFilterBase(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {

        }
        protected void GenerateMessages()
        {
            List<IIdentifiable> generatedMessages = this.GenerateMessagesAndClear();
            foreach (var generatedMessage in generatedMessages)
            {
                // The check sits inside the loop, so an empty batch throws nothing even when
                // NextFilter is unset; the first generated message without a next filter throws.
                if (this.sibGenerationFilter != null)
                {
                    this.sibGenerationFilter.Transform(generatedMessage);
                }
                else
                {
                    throw new InvalidOperationException("Missing next filter");
                }

            }
        }
    }
}

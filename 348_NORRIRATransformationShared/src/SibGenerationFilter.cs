using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Transformation.Shared.Sib;

namespace NORRIRA.Transformation.Shared
{
    /// <summary>Transformation message filter that unpackages SystemInformationBch messages and generate the corresponding L3 messages for SIBs.</summary>
    public class SibGenerationFilter : TransformationMessageFilter
    {
        // Dictionary<TKey,TValue> to keep track of last sent SIB
        private readonly Dictionary<DuplicateSibDataKey, IReadOnlyCollection<byte>> lastSentMessages;

        private bool generateDuplicatesOfSibWithSameData; // Field for the GenerateDuplicatesOfSibWithSameData property

        private readonly SibCollection sibCollection; // Class that handles SIB collection
        private readonly SibSchedulingTable sibTable; // Class that stores SIB scheduling table

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="manager">Message identification engine</param>
        public SibGenerationFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
            // Initialize dictionary that keeps track of lastly sent messages
            this.lastSentMessages = new Dictionary<DuplicateSibDataKey, IReadOnlyCollection<byte>>();

            // Default to sending the same duplicates of sib with same data.
            this.generateDuplicatesOfSibWithSameData = true;

            // Create new SIB collector
            this.sibCollection = new SibCollection();
            this.sibTable = new SibSchedulingTable();
        }

        /// <summary>
        /// Get/set a value indicating whether or not to generate duplicate SIB messages when the data for those messages hasn't changed.
        /// </summary>
        public bool GenerateDuplicatesOfSibWithSameData
        {
            get { return this.generateDuplicatesOfSibWithSameData; }
            set { this.generateDuplicatesOfSibWithSameData = value; }
        }

        /// <summary>Processes a packet trial message</summary>
        /// <param name="obj">object to process</param>
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // Always sent the original message no matter if it is a SIB or not.
            this.SendOriginal(obj);

            // Check if it is a Umts packet message
            var message = obj as DecodedMessage;
            if (!obj.IsMessage(CommonMessageIdentity.UmtsDecodedMessage))
            {
                return;
            }

            // Using a new method of synchronizing cell/type, using the underlying SIB1 timing counters as a sorts of clock pulse indicator.
            // This is done by passing in the package along with the current known state of the SIB scheduling table.
            var generatedMessages = this.sibCollection.ProcessSystemInformationBch(message, this.sibTable);

            // From here on we want to capture every decoded message we can. In case it is a full state update
            if (!this.GenerateDuplicatesOfSibWithSameData)
            {
                // We don't want to generate redundant messages, because the data has not changed since last time. In this case
                // we want to remove any generated messages where the last sent messages was identical.
                this.RemoveAlreadyGeneratedMessages(generatedMessages);
            }

            foreach (var buffer in generatedMessages)
            {
                this.AddGeneratedData(GeneratedMessageType.Sib, buffer.ToArray());
            }

            // Send all generated messages
            var generated = this.SendGeneratedMessagesAndClear();

            foreach (DecodedMessage m in generated.Select(x => x as DecodedMessage))
            {
                if (m != null)
                {
                    if (m.Identity == UmtsDecodedMessage.MeasurementForTransition.Identity
                        || m.Identity == UmtsDecodedMessage.MeasurementResults.Identity
                        || m.Identity == UmtsDecodedMessage.MeasurementControl.Identity)
                    {
                        this.sibTable.UpdateFromMessage(m);
                    }
                }
            }
        }

        private void RemoveAlreadyGeneratedMessages(List<IReadOnlyList<byte>> generatedMessages)
        {
            for (int index = generatedMessages.Count - 1; index >= 0; index--)
            {
                var l3Message = generatedMessages[index];

                ushort? uarfcn = SibCollection.GetUarfcn(l3Message);
                if (uarfcn == null)
                {
                    // WE should never have a message that has no UARFCN
                    continue;
                }

                ushort? scramblingCode = SibCollection.GetScramblingCode(l3Message);
                if (scramblingCode == null)
                {
                    // WE should never have a message that has no scrambling code
                    continue;
                }

                ManualRrcSibType? sibType = SibCollection.GetSibType(l3Message);
                if (sibType == null || sibType == ManualRrcSibType.None)
                {
                    // WE'll just output these and hope the other software can figure out what to do with them.
                    continue;
                }

                var key = new DuplicateSibDataKey
                {
                    Uarfcn = uarfcn.Value,
                    ScramblingCode = scramblingCode.Value,
                    SibType = sibType.Value
                };

                IReadOnlyCollection<byte> previouslyGeneratedMessage;
                if (this.lastSentMessages.TryGetValue(key, out previouslyGeneratedMessage)
                    && previouslyGeneratedMessage.SequenceEqual(l3Message))
                {
                    // This is a duplicate and it should not be sent out.
                    generatedMessages.RemoveAt(index);
                }

                // Cache away the data, overwriting anything that may have been in there already.
                this.lastSentMessages[key] = l3Message;
            }
        }

        private struct DuplicateSibDataKey
        {
            internal ushort ScramblingCode;
            internal ushort Uarfcn;
            internal ManualRrcSibType SibType;
        }
    }
}

/*
 * Turns RRC direct-transfer messages into standalone NAS messages. ExtractNasMessages accepts only
 * initial, uplink and downlink direct-transfer messages. It decodes them and copies the embedded
 * NAS payload. The payload is wrapped in a data frame whose first byte marks uplink or downlink,
 * and the frame is passed through the message identifier registered for the PelrebexNAS producer.
 * The frame list and timestamp fields hold state only for the duration of one call and are reset
 * by GenerateMessagesAndClear. The identifier is looked up once in the constructor, and without
 * one every call returns an empty list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Core;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Equipment.Pelrebex
{
    public class NasFromDirectTransferExtractor
    {
        /// <summary>
        /// Holds frames built during the current extraction; GenerateMessagesAndClear empties it
        /// after each call.
        /// </summary>
        private readonly Collection<DataFrame> m_generatedFrames;
        /// <summary>
        /// Timestamp of the message being processed, stamped onto each generated frame and reset to
        /// null once messages are generated.
        /// </summary>
        private UtcTime m_utcTime;
        private readonly ProducerIdentity m_producerIdentity = ProducerIdentity.PelrebexNAS;

        /// <summary>
        /// A null manager leaves MessageIdentifier unset, so generated frames are later discarded
        /// and no messages are returned.
        /// </summary>
        public NasFromDirectTransferExtractor(IMessageIdentificationManager messageIdentificationManager)
        {
            m_generatedFrames = new Collection<DataFrame>();

            if (messageIdentificationManager != null)
            {
                InitIdentifier(messageIdentificationManager);
            }

        }

        #region Public methods

        /// <summary>
        /// Returns an empty list for other message identities, failed decoding or an absent NAS
        /// element; otherwise one call adds at most one frame of its own.
        /// </summary>
        public List<Message> ExtractNasMessages(Message obj)
        {
            List<Message> returnMessages = new List<Message>();

            // The single-pass do/while(false) lets the identity check break straight to the return
            // of the empty list.
            do
            {
                if (MessageIdentity.InitialDirectTransferInd != obj.Identity &&
                    MessageIdentity.DownlinkDirectTransferInd != obj.Identity &&
                    MessageIdentity.UplinkDirectTransferInd != obj.Identity)
                {
                    break;
                }

                // Set UtcTime
                m_utcTime = obj.UtcTime;

                // The cast assumes messages with these three identities are always delivered as
                // decoded messages.
                DecodedMessage decodedMessage = (DecodedMessage)obj;
                
                // Stays empty when decoding fails or no NAS element is present, which suppresses
                // frame creation below.
                List<Byte> nasBytes = new List<byte>();

                switch (obj.Identity)
                {
                    case MessageIdentity.InitialDirectTransferInd:
                        {
                            InitialDirectTransfer initialDirectTransfer = (InitialDirectTransfer)decodedMessage;

                            // A failed decode leaves nasBytes empty rather than raising an error.
                            if (initialDirectTransfer.TryDecodeMessage())
                            {
                                ExtractNasBytes(initialDirectTransfer.nas_Message, nasBytes);

                                break;
                            }
                     
                            break;
                        }
                    case MessageIdentity.UplinkDirectTransferInd:
                        {
                            UplinkDirectTransfer uplinkDirectTransfer = (UplinkDirectTransfer)decodedMessage;
       
                            if (uplinkDirectTransfer.TryDecodeMessage())
                            {
                                ExtractNasBytes(uplinkDirectTransfer.nas_Message, nasBytes);

                                break;
                            }

                            break;

                        }
                    case MessageIdentity.DownlinkDirectTransferInd:
                        {
                            DownlinkDirectTransfer downlinkDirectTransfer = (DownlinkDirectTransfer)decodedMessage;

                            if (downlinkDirectTransfer.TryDecodeMessage())
                            {
                                // Downlink NAS content is read only from the r3 branch; without it
                                // no bytes are collected.
                                if (downlinkDirectTransfer.Optionalr3 != null)
                                {
                                    ExtractNasBytes(downlinkDirectTransfer.Optionalr3.downlinkDirectTransfer_r3.nas_Message, nasBytes);
                                }

                                break;
                            }

                            break;

                        }
                    default:
                        break;
                }

                // Even with no payload, GenerateMessagesAndClear still runs below, so the
                // timestamp and any pending frames are cleared.
                if (nasBytes.Count > 0)
                {
                    // Only Uplink selects the uplink type; any other direction value is treated as
                    // downlink.
                    switch (decodedMessage.Direction)
                    {
                        case MessageDirection.Uplink:
                            {
                                AddGeneratedData(GeneratedMessageType.UmtsNasLayer3UplinkWithoutHeader, new Data(nasBytes.ToArray()));
                                break;
                            }
                        default:
                            {
                                AddGeneratedData(GeneratedMessageType.UmtsNasLayer3DownlinkWithoutHeader, new Data(nasBytes.ToArray()));
                                break;
                            }
                    }
                }

                returnMessages = GenerateMessagesAndClear();

            } while (false);


            return returnMessages;
        }


        #endregion

        #region Protected methods

        /// <summary>
        /// Identifies the messages in the generated frames and clears the frames
        /// </summary>
        /// <returns>
        ///  A list of 0..N generated Messages. 
        /// </returns>
        private List<Message> GenerateMessagesAndClear()
        {
            List<Message> messages = new List<Message>();

            // Without an identifier the frames are dropped unidentified, but they are still
            // cleared.
            if (MessageIdentifier != null)
            {
                foreach (DataFrame dataFrame in m_generatedFrames)
                {
                    // Frames the identifier cannot recognise yield null and are left out of the
                    // result.
                    Message message = MessageIdentifier.IdentifyMessage(dataFrame);

                    if (message != null)
                    {
                        messages.Add(message);
                    }
                }
            }

            // Clearing here keeps frames and the timestamp from leaking into the next extraction
            // call.
            m_generatedFrames.Clear();
            m_utcTime = null;

            return messages;
        }



        /// <summary>
        /// Adds a generated data with a certain message type to a generated frame
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="data"></param>
        protected void AddGeneratedData(GeneratedMessageType messageType, Data data)
        {
            // The frame payload is the type byte followed by the NAS bytes. For example, three NAS
            // bytes with an uplink type become a four-byte payload: the type value cast to byte,
            // then the three bytes.
            Data messageData = new Data();

            // None adds no prefix, so the data is passed through unchanged.
            if (messageType != GeneratedMessageType.None)
            {
                messageData.AddData((byte)messageType);
            }

            messageData.AddData(data);

            DataFrame dataFrame = new DataFrame(m_producerIdentity, messageData, m_utcTime, 0);

            AddGeneratedFrame(dataFrame);
        }

        /// <summary>
        /// Adds a data frame to the identifier datasource
        /// </summary>
        /// <param name="dataFrame">Data Frame containing data</param>
        protected void AddGeneratedFrame(DataFrame dataFrame)
        {
            m_generatedFrames.Add(dataFrame);
        }

        #endregion

        #region Private methods


        /// <summary>
        /// A null element contributes nothing; a non-null element is assumed to carry a NasMessage
        /// with a payload.
        /// </summary>
        private static void ExtractNasBytes(IeNAS_Message msg, List<byte> nasBytes)
        {
            if (msg != null)
            {
                nasBytes.AddRange(msg.NasMessage.Payload);
            }
        }

        private void InitIdentifier(IMessageIdentificationManager messageIdentificationManager)
        {
            // Requests identifiers only for this extractor's producer identity and keeps the first
            // one; an empty or null result leaves the identifier unset.
            IList<IMessageIdentifier> identifiers = messageIdentificationManager.GetIdentifiers(
                new ProducerIdentity[] { m_producerIdentity });

            if (identifiers != null && identifiers.Count > 0)
            {
                MessageIdentifier = identifiers[0];
            }
        }

        private IMessageIdentifier MessageIdentifier
        {
            get;
            set;
        }

        #endregion


    }
}

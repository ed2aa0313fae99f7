/*
 * Decodes an AQM control get response. After the subsystem response header, DecodeMessage reads a
 * result code, a status byte and an item count byte, then that many AQM file items. Every read
 * takes its bytes from the same cursor and moves it forward, so the reads must stay in wire order;
 * swapping any two would shift every field after them. IdentifyMessage passes creation to the
 * framework by type, CreateMessage builds the instance, and the properties expose the decoded
 * values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message((global::NORRIRA.IdentityRepository.MessageIdentity)21801)]
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("NORRIRA AQM Control Get Response")]
    [ParentMessage(new ushort[] { 0xFC, 0x0501 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;NORRIRA")]
    public partial class QualcommNorriraAQMControlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommNorriraAQMControlGetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        // Holds the decoded items. It stays null until DecodeMessage runs or AQMs is first read.
        private System.Collections.ObjectModel.ReadOnlyCollection<IeAQMFileItem> m_aQMs;
        private IeNORRIRA_RESULT_CODE m_result;
        private byte m_aQMStatus;
        // Count byte read from the frame. It sets how many items the decode loop reads.
        private byte m_aQMItemSize;
        
        public override bool Internal
        {
            get { return true; }
        }
        
        /// <summary>
        /// This is the main message method. Any processing intended for the message class has to
        /// go through this procedure. Messages are never created using the constructor, which
        /// each message class has (for technical reasons).
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraAQMControlGetResponse));
        }
        
        /// <summary>
        /// This is the message-instantiation method. All instances of a message class are created
        /// through this method. This method MUST only be called when the result of the call will
        /// be put in an internal queue.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraAQMControlGetResponse(identity, data);
        }
        
        public IeNORRIRA_RESULT_CODE result
        {
            get
            {
                return this.m_result;
            }
            internal set
            {
                this.m_result = value;
            }
        }
        
        public byte AQMStatus
        {
            get
            {
                return this.m_aQMStatus;
            }
            internal set
            {
                this.m_aQMStatus = value;
            }
        }
        
        public byte AQMItemSize
        {
            get
            {
                return this.m_aQMItemSize;
            }
            internal set
            {
                this.m_aQMItemSize = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeAQMFileItem> AQMs
        {
            get
            {
                // Supplies an empty read-only list when nothing was decoded or null was assigned,
                // so callers always get a collection.
                if ((this.m_aQMs == null))
                {
                    this.m_aQMs = new System.Collections.ObjectModel.ReadOnlyCollection<IeAQMFileItem>(new System.Collections.Generic.List<IeAQMFileItem>());
                }
                return this.m_aQMs;
            }
            internal set
            {
                this.m_aQMs = ((System.Collections.ObjectModel.ReadOnlyCollection<IeAQMFileItem>)(value));
            }
        }
        
        /// <summary>
        /// This method is called to decode the message header only.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base header has to be decoded first, because it moves the cursor to the start of
            // this message's body.
            base.DecodeMessage(frame, cursor, context);
            {
                IeNORRIRA_RESULT_CODE result = new IeNORRIRA_RESULT_CODE();
                result.Decode(frame, cursor, context);
                this.result = result;
            }
            // Status and then item size are each one byte and follow the result code directly.
            this.AQMStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.AQMItemSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                // Capacity is the smaller of AQMItemSize and 256. Because AQMItemSize is a byte
                // from 0 to 255, the test always picks AQMItemSize; for example, 3 gives a
                // capacity of 3.
                int capacity = 256;
                if ((AQMItemSize < 256L))
                {
                    capacity = AQMItemSize;
                }
                System.Collections.Generic.List<IeAQMFileItem> items = new System.Collections.Generic.List<IeAQMFileItem>(capacity);
                // Runs AQMItemSize times, since the 256 bound cannot be reached by a byte count. A
                // count of 0 leaves the list empty, and each item decodes itself and moves the
                // shared cursor past its own bytes.
                for (int index = 0; ((index < 256) && (index < AQMItemSize)); index = (index + 1))
                {
                    IeAQMFileItem item = new IeAQMFileItem();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }
                // Wrapping the list as read-only means callers can read the items but cannot add
                // or remove any.
                this.AQMs = new System.Collections.ObjectModel.ReadOnlyCollection<IeAQMFileItem>(items);
            }
        }
    }
}

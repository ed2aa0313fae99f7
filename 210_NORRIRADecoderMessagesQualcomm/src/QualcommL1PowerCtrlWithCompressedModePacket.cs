/*
 * Decodes a power-control compressed-mode log record made of a sample count, a StartCfn byte and a
 * list of sample elements. DecodeMessage reads the two header bytes after the base fields and
 * warns when the count exceeds 50. It then decodes at most 50 samples, stopping early when too
 * little data remains, and publishes them as a read-only collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <remarks>
    /// Message properties:
    /// 
    /// id: 16400
    /// </remarks>
    [Serializable]
    [ParentMessage(16400, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("Power Control Compressed Mode")]
    [Message((MessageIdentity)16400)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommL1PowerCtrlWithCompressedModePacket : QualcommWcdmaLogrecordMessage
    {
        #region Private data, Constructors and Identity methods

        private byte numSample;

        private byte startCfn;

        private ReadOnlyCollection<IePowerCtrlWithCompressedModeSamples> m_sample_Array;

        ///<exclude/>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommL1PowerCtrlWithCompressedModePacket));
        }

        ///<exclude/>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommL1PowerCtrlWithCompressedModePacket(identity, data);
        }

        ///<exclude/>
        protected QualcommL1PowerCtrlWithCompressedModePacket(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region class Properties

        public byte NumSample
        {
            get
            {
                return numSample;
            }
            internal set
            {
                numSample = value;
            }
        }

        public byte StartCfn
        {
            get
            {
                byte result = startCfn;
                return result;
            }
            internal set
            {
                startCfn = value;
            }
        }

        /// <summary>
        /// The getter never returns null: before any decode it creates and caches an empty
        /// collection.
        /// </summary>
        public ReadOnlyCollection<IePowerCtrlWithCompressedModeSamples> Sample_Array
        {
            get
            {
                if (m_sample_Array == null)
                {
                    m_sample_Array = new ReadOnlyCollection<IePowerCtrlWithCompressedModeSamples>(new List<IePowerCtrlWithCompressedModeSamples>());
                }

                return m_sample_Array;
            }
            internal set
            {
                m_sample_Array = value;
            }
        }

        #endregion

        #region Decoding

        ///<exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            NumSample = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // An out-of-range count is reported with the bit span of the byte just read, but it is
            // still kept in NumSample; the loop below enforces the cap instead.
            if (NumSample > 50)
            {
                context.AddRangeFaultWarning("NumSample", NumSample, "0..50", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            StartCfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // The capacity is the count capped at 50, matching the loop bound; a count of 60, for
            // example, reserves 50 slots.
            List<IePowerCtrlWithCompressedModeSamples> list = new List<IePowerCtrlWithCompressedModeSamples>(NumSample <= (byte)50u ? NumSample : 50);

            // The loop runs at most min(NumSample, 50) times, so a count of 0 yields an empty
            // list.
            for (int i = 0; i < 50 && i < NumSample; i++)
            {
                // A sample is attempted only while more than 117 bits remain, and the loop ends
                // once 117 or fewer are left. A truncated frame therefore gives fewer samples than
                // NumSample, with no warning.
                if (cursor.BitsLeft <= 117)
                {
                    break;
                }

                IePowerCtrlWithCompressedModeSamples ie = new IePowerCtrlWithCompressedModeSamples();
                ie.Decode(frame, cursor, context);
                list.Add(ie);
            }

            // The collection is replaced on every decode, even when it is empty.
            Sample_Array = new ReadOnlyCollection<IePowerCtrlWithCompressedModeSamples>(list);
        }
        #endregion
    }
}

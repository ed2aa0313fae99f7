/*
 * Decodes a general-format report holding a list of HSDPA radio frame records followed by a stop
 * synchronisation pattern. After the base class reads the shared header, DecodeMessage reads a
 * 16-bit frame count, decodes up to six IePritatroHsdpaFrameInfo entries from the same cursor, and
 * then decodes the closing pattern. Each read advances the shared cursor, so the fields must be
 * decoded in exactly this order. Out-of-range counts only add warnings to the decoder context and
 * do not stop decoding.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Message class for Pritatro message GeneralHsdpaReport
    /// </summary>
    [ParentMessage(new ushort[] { 0x3, 0x1c }, typeof(PritatroGeneralFormatMessage))]
    [Message(MessageIdentity.PRITATRO_GENERAL_HSDPA_REPORT)]
    [Serializable]
    [DisplayName("General HSDPA Report")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class PritatroGeneralHsdpaReport : PritatroGeneralFormatMessage
    {
        // Stays null until decoding sets it or HsdpaFrames is first read, which replaces null with
        // an empty collection.
        private ReadOnlyCollection<IePritatroHsdpaFrameInfo> m_hsdpaFrames = null;

        #region Identification

        // Hands creation to DecodedMessage.InternalCreateMessage with this concrete type; the
        // cursor and identification context are not used here.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            Message msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGeneralHsdpaReport));
            return msg;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroGeneralHsdpaReport(identity, data);
        }
        #endregion

        protected PritatroGeneralHsdpaReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// IE HsdpaFramesNr (Number of HSDPA radio frames in this report.)
        /// </summary>
        private ushort m_hsdpaFramesNr;

        public ushort HsdpaFramesNr
        {
            get
            {
                return m_hsdpaFramesNr;
            }
            internal set
            {
                m_hsdpaFramesNr = value;
            }
        }

        /// <summary>
        /// IE HsdpaFrames (Range of the radio frames.)
        /// </summary>
        public ReadOnlyCollection<IePritatroHsdpaFrameInfo> HsdpaFrames
        {
            get
            {
                // Lazily substitutes an empty read-only list, so callers never get null, even for
                // a message that was never decoded.
                if (m_hsdpaFrames == null)
                    m_hsdpaFrames = new ReadOnlyCollection<IePritatroHsdpaFrameInfo>(new List<IePritatroHsdpaFrameInfo>());

                return m_hsdpaFrames;
            }
            internal set { m_hsdpaFrames = value; }
        }

        /// <summary>
        /// IE StopSyncPattern (Stop Synchronisation Pattern.)
        /// </summary>
        private IeStopSyncPattern m_stopSyncPattern;

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                m_stopSyncPattern = value;
            }
        }

        #region Decoding
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class reads the general-format header first, which leaves the cursor at the
            // start of this report's own fields.
            base.DecodeMessage(frame, cursor, context);
            
            HsdpaFramesNr = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // A count outside 1 to 6 only raises a warning spanning the 16 bits just read, and the
            // value as read is still used below.
            if (HsdpaFramesNr < 1 || HsdpaFramesNr > 6)
            {
                context.AddRangeFaultWarning(Strings.PritatroMessageDecodeHsdpaReportNumberOfHsdpaFramesOutOfRange,
                                       HsdpaFramesNr, StringCache.GetString(40904),
                                       cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // Capacity and loop both cap at six. A count of 9 decodes six frames, a count of 0
            // decodes none, and in both cases decoding moves straight on to the stop pattern.
            List<IePritatroHsdpaFrameInfo> hsdpaFrames = new List<IePritatroHsdpaFrameInfo>(HsdpaFramesNr <= 6 ? HsdpaFramesNr : 6);
            for (int i = 0; i < 6 && i < HsdpaFramesNr; i++)
            {
                IePritatroHsdpaFrameInfo ie = new IePritatroHsdpaFrameInfo();
                ie.Decode(frame, cursor, context);
                hsdpaFrames.Add(ie);
            }
            HsdpaFrames = new ReadOnlyCollection<IePritatroHsdpaFrameInfo>(hsdpaFrames);
            // The stop pattern is decoded last, from wherever the frame loop left the cursor.
            IeStopSyncPattern stopSyncPattern = new IeStopSyncPattern();
            stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = stopSyncPattern;
        }
        #endregion
    }
}

/*
 * Gives callers a view of the probe definitions held by a ProbeManager: ParseFile or ParseString
 * loads a definition through ProbeManagerReader, then caches the manager's probe dictionary and
 * its size. GetProbeInfo walks that cached dictionary, so it needs a successful parse first, since
 * until then m_probes is null. The id lookup and the frame decoding query the manager directly.
 * GetProbeIdDecodedText reads the probe id from a frame, writes header comments and hands the rest
 * of the frame to TextDecoder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    public class ProbeInfo
    {
        #region Fields

        private ProbeManager m_probeManager;
        private ReadOnlyDictionary<int, Probe> m_probes;
        private int m_count;

        #endregion

        #region Properties

        public int Count
        {
            get
            {
                return m_count;
            }
            set
            {
                m_count = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the probe at position index in the dictionary's enumeration order, counting
        /// index down once per entry until it reaches 0. Index 2 skips two entries and reports the
        /// third as "Name (id)". An index at or past Count, or a negative one, which never reaches
        /// 0, gives -1, an empty description and false.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021", Justification = "out parameter needed")]
        public bool GetProbeInfo(int index, out int probeId, out string description)
        {
            description = "";
            foreach (KeyValuePair<int, Probe> pair in m_probes)
            {
                if (index == 0)
                {
                    probeId = pair.Value.ProbeId;
                    description = String.Format(CultureInfo.InvariantCulture, "{0} ({1})", pair.Value.Name, probeId);
                    return true;
                }
                if (index > 0)
                {
                    index--;
                }
            }
            probeId = -1;
            return false;
        }

        /// <summary>
        /// Looks the id up in the manager itself rather than in the cached dictionary; on a miss
        /// the name is empty and the result is false.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021", Justification = "out parameter needed")]
        public bool GetProbeIdName(int probeId, out string probeName)
        {
            bool retVal = false;

            if (m_probeManager.HasProbe(probeId))
            {
                Probe probe = m_probeManager.GetProbe(probeId);
                probeName = String.Format(CultureInfo.InvariantCulture, "{0} ({1})", probe.Name, probeId);
                retVal = true;
            }
            else
            {
                probeName = "";
            }
            return retVal;
        }

        /// <summary>
        /// Returns true only when the frame is a DataFrame and its probe id is known; in that case
        /// header comments and the decoded fields are written to the formatter.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Decoder.Framework.Text.FormatData.AddComment(System.String)", Justification = "It is ok")]
        [SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "DatabaseLabel", Justification = "It is ok")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "xml decoding is only for EMP")]
        public bool GetProbeIdDecodedText(TvpMessage message, FormatData formatter, ProducerIdentity producerIdentity)
        {
            NORRIRA.DataModel.DataFrame frame = message.Frame as NORRIRA.DataModel.DataFrame;
            if (frame != null)
            {
                NORRIRA.DataModel.Cursor packetCursor = new NORRIRA.DataModel.Cursor<byte>(frame.Length, false);
                // For log-file input the cursor is moved 0x60 bits (12 bytes) into the frame
                // before the id is read.
                if (producerIdentity == ProducerIdentity.LogFile)
                {
                    packetCursor.BitPosition = 0x60;
                }

                int probeId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, packetCursor);
                // Moves a further 0x38 bits (7 bytes) on from where the id read left the cursor,
                // so decoding starts after those bytes.
                packetCursor.BitPosition += 0x38;
                if (m_probeManager.HasProbe(probeId))
                {
                    Probe probe = m_probeManager.GetProbe(probeId);
                    formatter.AddComment("<<< No probe manager database packet to parse >>>\r");
                    // The lines within the comment are separated with \r.
                    string strComment = "";
                    strComment = String.Format(CultureInfo.InvariantCulture, "<<<Probe manager database information>>>\r{0}\r", m_probeManager.DatabaseLabel);
                    strComment += String.Format(CultureInfo.InvariantCulture, "Revision: \"{0}\"\r", m_probeManager.Revision);
                    strComment += String.Format(CultureInfo.InvariantCulture, "Date: \"{0}\"\r", m_probeManager.Date);
                    strComment += String.Format(CultureInfo.InvariantCulture, "    Name=\"{0}\"\r", probe.Name);
                    strComment += String.Format(CultureInfo.InvariantCulture, "    Revision=\"{0}\"\r", probe.Revision);
                    formatter.AddComment(strComment);

                    // A new context is made per frame, so errors from one decode are not mixed
                    // with those of the next.
                    DecoderContext context = new DecoderContext();
                    TextDecoder.DecodeText(m_probeManager, probe, frame, packetCursor, formatter, context);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The cached dictionary and Count change only when the reader reports success; a failed
        /// parse leaves the earlier state in place.
        /// </summary>
        public void ParseFile(string filePath)
        {
            ProbeManagerReader reader = new ProbeManagerReader();
            if (reader.ParseFile(m_probeManager, filePath))
            {
                m_probes = m_probeManager.Probes;
                Count = m_probes.Count;
            }
        }

        /// <summary>
        /// Works like ParseFile but reads the definition from a string.
        /// </summary>
        public void ParseString(string definition)
        {
            ProbeManagerReader reader = new ProbeManagerReader();
            if (reader.ParseString(m_probeManager, definition))
            {
                m_probes = m_probeManager.Probes;
                Count = m_probes.Count;
            }
        }

        #endregion
    }
}

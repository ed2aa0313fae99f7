/*
 * Loads probe decoding definitions into one shared instance, from every file matching
 * ADDITIONAL_FILENAME in the product files directory and from strings passed to
 * AddDecodingDefinition. The definitions are treated as one flat index space, so an index is
 * walked across them in load order. GetProbeInfo gives each new probe ID the next free message ID,
 * starting at 17, and keeps it in a map. ProbeIdToMessageId and HasMessageId only see IDs that
 * GetProbeInfo has already assigned. The instance is built, and the directory scanned, when the
 * type is first used.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Configuration;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
	public sealed class ProbeInfoStorage
	{
		///  Additional file name needed to load probes from file
		public const string ADDITIONAL_FILENAME = "ext_message_prinf*.ini";

		// Only form Singleton pattern

		static readonly ProbeInfoStorage m_instance = new ProbeInfoStorage();

		public static ProbeInfoStorage Instance
		{
			get { return m_instance; }
		}
		private List<ProbeInfo> m_probeInfoList;
        /// <summary>
        /// Maps each probe ID to the message ID it was given; Create does not clear it, so assigned
        /// IDs stay stable across reloads.
        /// </summary>
        private Dictionary<int, int> m_probIdMsgMap;
        /// <summary>
        /// Next message ID to hand out; it grows by one for each new probe ID and is never reset.
        /// </summary>
        private int m_messageId;
        private int MessageId
        {
            get { return this.m_messageId; }
            set { this.m_messageId = value; }
        }
        private ProbeInfoStorage()
		{
			m_probeInfoList = new List<ProbeInfo>();
			m_probIdMsgMap = new Dictionary<int, int>();
            this.Create();
            this.MessageId = 17;
		}

		// Additional decoding functions

		/// <summary>
		/// Add new decoding definition to the manager's storage
		/// </summary>
		public void AddDecodingDefinition(String decodingDefinition)
		{
			ProbeInfo newProbe = new ProbeInfo();
			newProbe.ParseString( decodingDefinition );
			// A definition that yields no probes is dropped, so it never takes up a slot in the
			// flat index used by GetProbeInfo and GetProbeId.
			if (newProbe.Count > 0)
				m_probeInfoList.Add(newProbe);
		}

		//////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Create storage
		/// </summary>
		public int Create()
		{
			// Reloading also drops definitions added through AddDecodingDefinition.
			m_probeInfoList.Clear();
            string filePath = Path.Combine(FileLocator.Instance.ProductFilesPath, "");
			DirectoryInfo dirInfo = new DirectoryInfo( filePath );
			// Starts empty so that a missing directory just loads nothing instead of throwing.
			FileInfo[] files = new FileInfo[0];
			try 
			{
				files = dirInfo.GetFiles(ADDITIONAL_FILENAME);
			}
			catch( System.IO.DirectoryNotFoundException ) 
			{}
			foreach (FileInfo info in files)
			{
				ProbeInfo newProbe = new ProbeInfo();
				newProbe.ParseFile(info.FullName);
				if (newProbe.Count > 0)
					m_probeInfoList.Add(newProbe);
			}
			// Returns the number of definitions loaded; Count gives the total number of probes.
			return m_probeInfoList.Count;
		}

		public int Count
		{
			get
			{
				int sum = 0;
				foreach (ProbeInfo probe in m_probeInfoList)
				{
					sum += probe.Count;
				}
				return sum;
			}
		}

		/// <summary>
		/// Assign message ID and probe description
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1021", Justification = "out parameter needed")]
		public bool GetProbeInfo(int index, out int messageId, out String description)
		{
			bool ret = false;
			int probeId;
			messageId = -1;
			description = "";
			foreach (ProbeInfo probe in m_probeInfoList)
			{
				// Skips whole definitions. For example, with counts 3 and 5, index 4 skips the
				// first (index becomes 1) and reads probe 1 of the second. An index past the total
				// leaves false, -1 and "".
				if (index >= probe.Count) 
				{
					index -= probe.Count;
				}
				else
				{
					ret = probe.GetProbeInfo(index, out probeId, out description);
                    if (this.m_probIdMsgMap.ContainsKey(probeId))
                    {
                        messageId = this.m_probIdMsgMap[probeId];
                    }
                    else
                    {
                        // On the first lookup of a probe ID it takes the next ID (17, then 18 and
                        // so on); later lookups return the same value.
                        m_probIdMsgMap[probeId] = this.MessageId;
                        messageId = this.MessageId;
                        this.MessageId++;
                    }

					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Assign probe ID
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1021", Justification = "out parameter needed")]
		public bool GetProbeId(int index, out int probeId)
		{
			// Uses the same flattening as GetProbeInfo but leaves the message map alone.
			int probeCount = 0;
			bool ret = false;
			probeId = -1;
			foreach (ProbeInfo probe in m_probeInfoList)
			{
				probeCount = probe.Count;
				if (index >= probeCount) 
				{
					index -= probeCount;
				}
				else
				{
					String description;
					ret = probe.GetProbeInfo(index, out probeId, out description);
					break;
				}
			}
			return ret;
		}

        [SuppressMessage("Microsoft.Design", "CA1021", Justification = "out parameter needed")]
        public bool ProbeIdToMessageId(int probeId, out int msgId)
        {
            // This finds only probe IDs already seen by GetProbeInfo; otherwise msgId is 0 and the
            // result is false.
            if (this.m_probIdMsgMap.ContainsKey(probeId))
            {
                msgId = this.m_probIdMsgMap[probeId];
                return true;
            }
            msgId = 0;
            return false;

        }
        public bool HasMessageId(int messageId)
        {
            if (this.m_probIdMsgMap.ContainsValue(messageId))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Assign probe name
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021", Justification = "out parameter needed")]
		public bool GetProbeIdName(int probeId, out String probeName)
		{
			// The first definition that knows the ID supplies the name.
			foreach (ProbeInfo probe in m_probeInfoList)
			{
				if (probe.GetProbeIdName(probeId, out probeName)) 
					return true;
			}
			probeName = "";
			return false;
		}

		/// <summary>
		/// Decode probe ID value
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Decoder.Framework.Text.FormatData.AddComment(System.String)", Justification = "It's OK")]
		public bool GetProbeIdDecodedText(TvpMessage message, FormatData formatter, ProducerIdentity producerIdentity)
		{
			bool ret = false;
			foreach (ProbeInfo probe in m_probeInfoList)
			{
				// Every definition may add text, not only the first match; ret is true if any of
				// them did.
				if (probe.GetProbeIdDecodedText(message, formatter, producerIdentity))
					ret = true;
			}
			if (ret) 
			{
				// Adds one empty comment after all decoded output, and only when something was
				// decoded.
				formatter.AddComment("");
			}
			return ret;
		}

		// end Additional decoding functions
	}
}

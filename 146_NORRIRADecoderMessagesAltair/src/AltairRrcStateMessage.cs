/*
 * Decodes an Altair RRC state text trace into an integer message identity and TTI plus the raw RRC
 * state text, and maps that text to an EpsRrcStateValue on request. Instances come from
 * IdentifyMessage or CreateMessage through the protected constructor. DecodeMessage runs the base
 * decode, reads the remaining frame bytes as ASCII and matches them with one shared regex.
 * LookupRrcState recomputes RrcStateValue on each read rather than storing it.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using CodeAnalysisAttribute = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;

namespace NORRIRA.Decoder.Messages.Altair
{
	/// <summary>
	/// Class that represents an RRC text trace sent by the mobile to the tools about the RRC state.
	/// </summary>
    [Serializable]
    [MessagePath("Mode Reports;Altair"), ParentMessage(65537, typeof (AltairTextTraceMessage))]
    [Message((MessageIdentity) 56327)]
    [DisplayName("RRC State")]

    public class AltairRrcStateMessage
        : AltairTextTraceMessage
    {
       #region Static Fields

       /// <summary>
       /// Set once by the static constructor and shared by all instances.
       /// </summary>
       private static readonly System.Text.RegularExpressions.Regex Regex;
       #endregion


       #region Instance Fields

       private int msgId;
       private int tti;
       private string rrcState;
       #endregion

        #region Instance Properties

        [DisplayName("Message Identity")]
		public int MsgId
		{
            get
			{
                return this.msgId;
            }
            internal set
			{
                this.msgId = value;
            }
        }

        [DisplayName("TTI")]
		public int Tti
		{
            get
			{
                return this.tti;
            }
            internal set
			{
                this.tti = value;
            }
        }

        [DisplayName("RRC State")]
		public string RrcState
		{
            get
			{
                return this.rrcState;
            }
            internal set
			{
                this.rrcState = value;
            }
        }

        public EpsRrcStateValue? RrcStateValue
        {
            get
            {
                return LookupRrcState(this.RrcState);
            }
        }
        #endregion

        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="identity">Identity of the message.</param>
		/// <param name="frame">Frame that identified this message.</param>
        protected AltairRrcStateMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
			// Spans the cursor's array index after the base decode to the end of frame.Data.
			var textString = Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
			
			var textMatch = Regex.Match(textString);

			// On failure MsgId, Tti and RrcState keep their earlier values.
			if (!textMatch.Success)
			{
				throw new DecoderException();
			}

			// Convert.ToInt32 throws FormatException or OverflowException for an empty,
			// non-numeric or out-of-range capture, not DecoderException.
			this.MsgId = Convert.ToInt32(textMatch.Groups["Msg"].Value, System.Globalization.CultureInfo.InvariantCulture);
			this.Tti = Convert.ToInt32(textMatch.Groups["TTI"].Value, System.Globalization.CultureInfo.InvariantCulture);
			// Passing a string to Convert.ToString returns the capture unchanged.
			this.RrcState = Convert.ToString(textMatch.Groups["RRCState"].Value, System.Globalization.CultureInfo.InvariantCulture);
		}


        /// <summary>
        /// Neither the cursor nor the context is read; the hierarchy manager creates this type for
        /// the frame.
        /// </summary>
        [CodeAnalysis("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRrcStateMessage));
		}

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new AltairRrcStateMessage(identity, frame);
		}

        /// <summary>
        /// Only an exact match ignoring case counts. Example: "rrc_idle" gives Idle because the
        /// ordinal comparison ignores case, while "RRC_Idle " with a trailing space, or null, gives
        /// null.
        /// </summary>
        private static EpsRrcStateValue? LookupRrcState(string rrcState)
        {
            if (string.Compare("RRC_Connected", rrcState, StringComparison.OrdinalIgnoreCase) == 0)
                return EpsRrcStateValue.Connected;

            if (string.Compare("RRC_Idle", rrcState, StringComparison.OrdinalIgnoreCase) == 0)
                return EpsRrcStateValue.Idle;

            return null;
        }

        static AltairRrcStateMessage()
		{
			// After "t=[...]" there must be a space, any text and " RRC_State ", and RRCState
			// captures the rest of the line. For example, "Msg=[3], t=[100] x RRC_State
			// RRC_Connected" gives RrcState "RRC_Connected".
			Regex = new System.Text.RegularExpressions.Regex(@"Msg=\[(?<Msg>.*)\], t=\[(?<TTI>.*)\] .* RRC_State (?<RRCState>.*)", System.Text.RegularExpressions.RegexOptions.Compiled);
		}


    }
}

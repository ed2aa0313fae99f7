/*
 * Decodes an Altair RRC signaling text trace into an integer message identity and TTI, plus two
 * strings: a signaling type and an RRC message type. After IdentifyMessage or CreateMessage has
 * produced the instance, DecodeMessage lets the base class decode, reads the remaining frame bytes
 * as ASCII and applies one readonly regex built by the static constructor. The strings are stored
 * exactly as captured, with no validation or lookup.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;
using CodeAnalysisAttribute = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;

namespace NORRIRA.Decoder.Messages.Altair
{
	/// <summary>
	/// Class that represents RRC Message Signaling Altair messages
	/// </summary>
    [Serializable]
    [MessagePath("Mode Reports;Altair"), ParentMessage(65536, typeof (AltairTextTraceMessage))]
    [Message((MessageIdentity) 56326)]
    [DisplayName("RRC Message Signaling")]

    public class AltairRrcMessageSignalingMessage
        : AltairTextTraceMessage
	{
		#region static fields
		/// <summary>
		/// Readonly and shared by all instances; set once in the static constructor.
		/// </summary>
		private static readonly System.Text.RegularExpressions.Regex regex;
		#endregion

		#region instance fields
        private int msgId;
        private int tti;
        private string signalingType;
        private string rrcMessageType;
		#endregion

        #region instance properties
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

        [DisplayName("Signaling Type")]
		public string SignalingType 
		{ 
			get 
			{ 
				return this.signalingType; 
			}
			internal set
			{
				this.signalingType = value;
			}
		}

		[DisplayName("RRC Message Type")]
		public string RrcMessageType 
		{ 
			get 
			{ 
				return this.rrcMessageType; 
			}
			internal set
			{
				this.rrcMessageType = value;
			}
		}
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="identity">Identity of the message.</param>
		/// <param name="frame">Frame that identified this message.</param>
        protected AltairRrcMessageSignalingMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
			// Reads from the cursor's array index after the base decode through the end of
			// frame.Data.
			var textString = Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
			
			var textMatch = regex.Match(textString);

			// Nothing is assigned on a failed match.
			if (!textMatch.Success)
			{
				throw new DecoderException();
			}

			// An empty, non-numeric or oversized Msg or TTI capture throws FormatException or
			// OverflowException from Convert.ToInt32 rather than DecoderException.
			this.MsgId = Convert.ToInt32(textMatch.Groups["Msg"].Value, System.Globalization.CultureInfo.InvariantCulture);
			this.Tti = Convert.ToInt32(textMatch.Groups["TTI"].Value, System.Globalization.CultureInfo.InvariantCulture);
			// Example: "Msg=[5], t=[20], [1]=[UL_DCCH] MeasurementReport" gives SignalingType
			// "UL_DCCH" and RrcMessageType "MeasurementReport"; either string may be empty.
			this.SignalingType = textMatch.Groups["SignalingType"].Value;
			this.RrcMessageType = textMatch.Groups["RRCMessageType"].Value;
		}


        /// <summary>
        /// Identification reads nothing from the cursor or context; the hierarchy manager creates
        /// this type for the frame.
        /// </summary>
        [CodeAnalysis("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRrcMessageSignalingMessage));
		}

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new AltairRrcMessageSignalingMessage(identity, frame);
		}

		static AltairRrcMessageSignalingMessage()
		{
			// After the TTI the text must hold "[1]" or "[2]", then "=[", the signaling type, "] "
			// and the message type. Because . stops at a newline, RRCMessageType runs to the end
			// of that line.
			regex = new System.Text.RegularExpressions.Regex(@"Msg=\[(?<Msg>.*)\], t=\[(?<TTI>.*)\], \[[1-2]\]=\[(?<SignalingType>.*)\] (?<RRCMessageType>.*)", System.Text.RegularExpressions.RegexOptions.Compiled);
		}
	}
}

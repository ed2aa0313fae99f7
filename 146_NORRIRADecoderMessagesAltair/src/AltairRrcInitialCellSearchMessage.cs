/*
 * Turns an Altair RRC initial cell search text trace into three integers: a message identity, a
 * TTI and an EARFCN. Creation goes from IdentifyMessage or CreateMessage to the protected
 * constructor. DecodeMessage calls the base decode first, converts the rest of the frame data to
 * ASCII and pulls the three values out with a regex built once for the class. Nothing is assigned
 * unless the whole pattern matches.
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
using CodeAnalysisAttribute = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;

namespace NORRIRA.Decoder.Messages.Altair
{
    [Serializable]
    [MessagePath("Mode Reports;Altair"), ParentMessage(65538, typeof (AltairTextTraceMessage))]
    [Message((MessageIdentity) 56328)]
    [DisplayName("RRC Initial Cell Search")]

    public class AltairRrcInitialCellSearchMessage
        : AltairTextTraceMessage
	{
		/// <summary>The identity of this message (as its [Message]); the Altair refinement's (033) composers depend on it.</summary>
		public const MessageIdentity MessageId = (MessageIdentity) 56328;

        #region Static Fields

        /// <summary>
        /// Assigned only in the static constructor; all instances use the same object.
        /// </summary>
        private static System.Text.RegularExpressions.Regex regex;
        #endregion


        #region Instance Fields

        private int msgId;
        private int tti;
        private int earfcn;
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

        [DisplayName("EARFCN")]
        public int Earfcn
        {
            get
            {
                return this.earfcn;
            }
            internal set
            {
                this.earfcn = value;
            }
        }
        #endregion

        #region Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The text runs from the cursor's array index after the base decode to the last byte
            // counted in frame.Data.
            var textString = Encoding.ASCII.GetString(
                frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);

            // Text before "Msg=" is skipped, since Match is not anchored.
            var textMatch = regex.Match(textString);

            // Failure here leaves MsgId, Tti and Earfcn at their previous values.
            if (!textMatch.Success)
                throw new DecoderException();

            // Worked case: "Msg=[7], t=[1024], EARFCN=[1300]" sets MsgId 7, Tti 1024 and Earfcn
            // 1300. Convert.ToInt32 throws FormatException for an empty or non-numeric capture and
            // OverflowException beyond the Int32 range, so a bad EARFCN surfaces only after MsgId
            // and Tti are stored.
            this.MsgId = Convert.ToInt32(textMatch.Groups["Msg"].Value, System.Globalization.CultureInfo.InvariantCulture);
            this.Tti = Convert.ToInt32(textMatch.Groups["TTI"].Value, System.Globalization.CultureInfo.InvariantCulture);
            this.Earfcn = Convert.ToInt32(textMatch.Groups["EARFCN"].Value, System.Globalization.CultureInfo.InvariantCulture);            
		}


        /// <summary>
        /// Identification ignores the cursor and context and reads no bytes; the hierarchy manager
        /// creates this type for the frame.
        /// </summary>
        [CodeAnalysis("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairRrcInitialCellSearchMessage));
		}

        /// <summary>
        /// Gives the framework access to the protected constructor.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
			return new AltairRrcInitialCellSearchMessage(identity, frame);
		}

        protected AltairRrcInitialCellSearchMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
        #endregion

        static AltairRrcInitialCellSearchMessage()
        {
            // The groups are greedy, so if a separator such as "], t=[" appears twice, the first
            // group extends to the last occurrence that still allows a match.
            regex = new System.Text.RegularExpressions.Regex(@"Msg=\[(?<Msg>.*)\], t=\[(?<TTI>.*)\], EARFCN=\[(?<EARFCN>.*)\]", System.Text.RegularExpressions.RegexOptions.Compiled);
        }
	}

}

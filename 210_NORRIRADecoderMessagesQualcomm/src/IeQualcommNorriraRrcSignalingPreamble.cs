using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Contains metadata about the RRC Signaling message in the RrcSignalingData.
	/// </summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommNorriraRrcSignalingPreamble
	{
		private byte logChanType;
        private byte rb_Id;
        private ushort downlinkFrequency;
        private ushort primaryScramblingCode;
        private ushort messageLength;
        

        #region Getters / setters

        /// <summary>
        /// Gets the <c>LogChanType</c> of this IeQualcommNorriraRrcSignalingPreamble.
        /// </summary>
        public byte LogChanType
        {
            get { return this.logChanType; }
            internal set { this.logChanType = value; }
        }

        /// <summary>
        /// Gets the <c>Rb_Id</c> of this IeQualcommNorriraRrcSignalingPreamble.
        /// </summary>
        public byte Rb_Id
        {
            get { return this.rb_Id; }
            internal set { this.rb_Id = value; }
        }

		/// <summary>
		/// Gets the (D)<c>downlinkFrequency</c>
		/// of this IeQualcommNorriraRrcSignalingPreamble.
		/// </summary>
		public ushort UarfcnDl
		{
			get { return this.downlinkFrequency; }
            internal set { this.downlinkFrequency = value; }
		}

        /// <summary>
        /// Gets the <c>PrimaryScramblingCode</c> of this IeQualcommNorriraRrcSignalingPreamble.
        /// </summary>
		public ushort PrimaryScramblingCode
		{
			get { return this.primaryScramblingCode; }
            internal set
            {
                this.primaryScramblingCode = value;
            }
		}

        /// <summary>
        /// Gets the <c>MessageLength</c> of this IeQualcommNorriraRrcSignalingPreamble.
        /// </summary>
        public ushort MessageLength
        {
            get { return this.messageLength; }
            internal set
            {
                this.messageLength = value;
		}
		}

        #endregion



        #region Public methods

        /// <summary>
        /// Decodes data in the input frame into structured content and
        /// stores them in this object.
        /// </summary>
        /// <param name="frame">
        ///  DataFrame containing input message.
        /// </param>
        /// <param name="cursor">
        /// The current position in frame data.
        /// </param>
        /// <param name="context">
        /// DecodeContext passed from decoder via Decode-method. The context
        /// contains configuration, unique ID tracking, Wireless Technology
        /// statistics and error reporting.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.LogChanType = DataBitConverter.ToByteBigEndian(frame.Data,
                cursor);

            if (this.LogChanType > 0x0A)
            {
                context.AddRangeFaultWarning(IeQualCommStatics.LOG_CHAN_TYPE_TEXT,
                    this.LogChanType,IeQualCommStatics.RANGE_0_TO_10, 
                    cursor.BitPosition - 8,cursor.BitPosition - 1);
            }

            this.Rb_Id = DataBitConverter.ToByteBigEndian(frame.Data,
                cursor);

            if (this.Rb_Id > 0xC8)
            {
                context.AddRangeFaultWarning(IeQualCommStatics.RB_ID_TEXT,
                    this.Rb_Id, IeQualCommStatics.RANGE_0_TO_31,
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.UarfcnDl = DataBitConverter.ToUInt16LittleEndian(frame.Data,
                cursor);

            this.PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(
                frame.Data,cursor);

            this.MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data,
                cursor);
        }

        #endregion
	}
}

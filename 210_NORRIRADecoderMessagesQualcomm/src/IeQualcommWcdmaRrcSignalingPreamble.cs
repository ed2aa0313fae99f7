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
	public class IeQualcommWcdmaRrcSignalingPreamble
	{
		private byte logChanType;
        private byte rb_Id;
        private ushort messageLength;

        #region Properties

        /// <summary>
        /// Gets the <c>LogChanType</c> of this IeQualcommWcdmaRrcSignalingPreamble.
        /// </summary>
        public byte LogChanType
        {
            get { return this.logChanType; }
            internal set { this.logChanType = value; }
        }

        /// <summary>
        /// Gets the <c>Rb_Id</c> of this IeQualcommWcdmaRrcSignalingPreamble.
        /// </summary>
        public byte Rb_Id
        {
            get { return this.rb_Id; }
            internal set { this.rb_Id = value; }
        }

        /// <summary>
        /// Gets the <c>MessageLength</c> of this IeQualcommWcdmaRrcSignalingPreamble.
        /// </summary>
        public ushort MessageLength
        {
            get { return this.messageLength; }
            internal set { this.messageLength = value; }
        }

        #endregion

        #region Methods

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

            this.MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data,
                cursor);
        }

        #endregion
	}
}

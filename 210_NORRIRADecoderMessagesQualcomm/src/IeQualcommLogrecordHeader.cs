using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Metadata of Logrecord header.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The Logrecord header precedes every Logrecord in the file.
	/// </para>
	/// </remarks>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommLogrecordHeader
	{
		private byte direction;
		private byte qualCommVersion4;
		private byte tm6200;
		private byte timeError;
		private byte cmdCode;
		private byte more;

		private ushort length;
		private ushort logCode;
		private IeQualcommTimestamp timestamp;

        /// <summary>
        /// Кеш-представление объекта, вычисляющего контекстное значение timestamp'а.
        /// </summary>
        /// <remarks>
        /// Т.к. helper вычисляется при каждом вызове, что плохо сказывается
        /// на быстродействии, это представление является кешем-хранилищем для
        /// result'а.
        /// </remarks>
        private IeQualcommTimestampToContext timestampHelper;

		#region Getters / setters
		/// <summary>
		/// Gets the <c>Direction</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public byte Direction
		{
			get { return this.direction; }
            internal set { this.direction = value; }
		}

		/// <summary>
		/// Gets the <c>QualCommVersion4</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public byte QualComm_Vers4
		{
			get { return this.qualCommVersion4; }
            internal set { this.qualCommVersion4 = value; }
		}

		/// <summary>
		/// Gets the <c>TM6200</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public byte TM6200
		{
			get { return this.tm6200; }
            internal set { this.tm6200 = value; }
		}

		/// <summary>
		/// Gets the <c>TimeError</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public byte TimeError
		{
			get { return this.timeError; }
            internal set { this.timeError = value; }
		}

		/// <summary>
		/// Gets the <c>CmdCode</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public byte CmdCode
		{
			get { return this.cmdCode; }
            internal set { this.cmdCode = value; }
		}

		/// <summary>
		/// Gets the <c>More</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public byte More
		{
			get { return this.more; }
            internal set { this.more = value; }
		}

		/// <summary>
		/// Gets the <c>Length</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public ushort Length
		{
			get { return this.length; }
            internal set { this.length = value; }
		}

		/// <summary>
		/// Gets the <c>LogCode</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public ushort LogCode
		{
			get { return this.logCode; }
            internal set { this.logCode = value; }
		}

		/// <summary>
		/// Gets the <c>timestamp</c> of this IeQualcommLogrecordHeader.
		/// </summary>
		public IeQualcommTimestamp Timestamp
		{
			get
			{
				return this.timestamp;
			}
            internal set
            {
                this.timestamp = value;
            }
		}

        /// <summary>
        /// Возвращает объет, вычисляющий контекстное значение timestamp'а.
        /// </summary>
        /// <remarks>
        /// Доступ к объекту является read-only.
        /// </remarks>
        public IeQualcommTimestampToContext helper
        {
            get
            {
                return this.timestampHelper;
            }
            internal set
            {
                this.timestampHelper = value;
            }
        }
		#endregion

		/// <summary>
        /// Decodes data in the input frame into structured content and
        /// stores them in this object.
        /// </summary>
        /// <param name="frame">
        /// DataFrame containing input message.
        /// </param>
        /// <param name="cursor">
        /// The current position in frame data.
        /// </param>
        /// <param name="context">
        /// DecodeContext passed from decoder via Decode-method. The context
        /// contains configuration, unique ID tracking, Wireless Technology
        /// statistics and error reporting.
        /// </param>
		public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			this.Direction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,
				cursor, 1);
			this.QualComm_Vers4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,
				cursor, 1);
			this.TM6200 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, 
				cursor,1);

			cursor.Move(5);

			cursor.Move(7);

			this.TimeError = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, 
				cursor,1);

			this.CmdCode = DataBitConverter.ToByteBigEndian(frame.Data,
				cursor);
			this.More = DataBitConverter.ToByteBigEndian(frame.Data,
				cursor);

			this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data,
				cursor);

			cursor.Move(16);

			this.LogCode = DataBitConverter.ToUInt16LittleEndian(frame.Data,
				cursor);

            IeQualcommTimestamp temp = new IeQualcommTimestamp();

            temp.Decode(frame, cursor, context, this.LogCode);

            this.Timestamp = temp;

            IeQualcommTimestampToContext objtoReturn =
                new IeQualcommTimestampToContext();
            objtoReturn.Decode(frame, cursor, context, this.Timestamp);

            this.helper = objtoReturn;
		}
	}
}

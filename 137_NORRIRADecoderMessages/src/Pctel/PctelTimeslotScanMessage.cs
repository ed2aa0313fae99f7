using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;

using Identity = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>Timeslot Scan Message</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[]{ (ushort) 524, (ushort) 0}, typeof (PctelMessage))]
    [MessagePath("Mode Reports;PCTEL;WCDMA")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(Identity.PctelTimeslotScanMessage)]
    [DisplayName("Timeslot Scan Message")]
    public class PctelTimeslotScanMessage : PctelMessage
    {
		///<summary>Tag CORRECT</summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCORRECT
		{
			ushort scanNumber;
			ushort numbPoints;
			ushort numbRemaining;

			/// <summary>ScanNumber</summary>
			public ushort ScanNumber
			{
				get {return scanNumber ;}
                internal set {scanNumber = value;}
			}
			/// <summary>NumbPoints</summary>
			public ushort NumbPoints
			{
				get {return numbPoints ;}
                internal set {numbPoints = value;}
			}
			/// <summary>NumbRemaining</summary>
			public ushort NumbRemaining
			{
				get {return numbRemaining ;}
                internal set {numbRemaining = value;}
			}
			/// <summary>
			/// Decodes the tag fields.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ScanNumber = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));

				NumbPoints = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));

				NumbRemaining = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));
			}
		}
		ushort status;
		TagCORRECT optionalCorrect;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                        MessageIdentificationContext context)
        {
            // Identification
            return DecodedMessage.InternalCreateMessage(manager, data,
                                                        (typeof (PctelTimeslotScanMessage)));
        }
        /// <summary>
        /// Create message instance
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The source frame.</param>
        /// <returns>Message instance.</returns>
        protected static new Message CreateMessage(Identity identity, Frame data)
        {
            return new PctelTimeslotScanMessage(identity, (Frame) data);
        }

        /// <summary> Status </summary>
        public ushort Status
        {
            get { return status; }
            internal set { status = value; }
        }
        /// <summary> OptionalCORRECT</summary>
        public TagCORRECT OptionalCORRECT
        {
            get { return optionalCorrect; }
            internal set { optionalCorrect = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Source frame for message.</param>
        protected PctelTimeslotScanMessage(Identity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Code, that decodes message data.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Message data decoding
            Status = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));
        	if (Status == 0 || (Status >= 128 && Status <= 255))
		    {
			TagCORRECT TEMSdecoderCORRECT = new TagCORRECT();

			TEMSdecoderCORRECT.Decode(((DataFrame) frame), ((Cursor) cursor), ((DecoderContext) context));
		    OptionalCORRECT = TEMSdecoderCORRECT;
		    }
        }
    }
}

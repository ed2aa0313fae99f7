using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// BraneNia Specific UMTS Finger delay / finger energy status indications from the L1 process containing the PSCs of the active set and 
    /// eventually other (older) PSCs with non-zero finger energy still in the buffer. One or more Finger Delay indication(s) will be written
    /// (Based on file: SemedoniaLog_Format.bt (NTF/4.0 BraneNia/ASCII))
    /// </summary>
/* UMTS 2.7 LOG LAYOUT
P802 TvpFingerDelay (Optional) Class Ver. 0.0

	UInt16	NrOfActiveFingers 	            //1..12
	UInt16	NrOfMeasurementFingers 	        //1..24 
	
	P802TvpFingerDelay::FingersElement Fingers (Optional) [NrOfActiveFingers]
	
	P802TvpFingerDelay::OlderFingersElement OlderFingers (Optional) [NrOfMeasurementFingers]
		UInt16	FingerId //1..32
		UInt16	ScramblingCode //0..511
		UInt16	slot number //0..14
		UInt16	distance between triggered pilot symbols //0..4092
*/    
    [Serializable]
    [ParentMessageAttribute(0x0607, typeof(TvpPhyMessage))]
    [MessageAttribute(20909)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Finger Delay")]
    public class TvpFingerDelay : TvpPhyMessage 
    {
        /// <summary>
        /// The base for all MessageAttribute decorated decoding functions
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpFingerDelay));	            
        }
        
	    /// <summary>
	    /// The base for all MessageAttribute decorated create functions
	    /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpFingerDelay(identity, data);
        }
    	/// <summary>
    	/// Constructor for TvpFingerDelay
        /// Note: Never call any methods or properties on the base type in generated constructors.
        /// The call is made automatically.
    	/// </summary>
        protected TvpFingerDelay(MessageIdentity identity, Frame data)
			: base(identity, data)
        { 
        }

        /// <summary>Corresponds to NrOfActiveFingers</summary>
        public ushort NrOfActiveFingers { get; internal set; }

        /// <summary>Corresponds to NrOfMeasurementFingers</summary>
        public ushort NrOfMeasurementFingers { get; internal set; }

        public ReadOnlyCollection<FingersElement> OptionalFingers { get; internal set; }

        public ReadOnlyCollection<OlderFingersElement> OptionalOlderFingers { get; internal set; }

        /// <summary>
        /// Reads data from the supplied stream and populates members of class TvpFingerDelay.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NrOfActiveFingers = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NrOfMeasurementFingers = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((this.NrOfActiveFingers + this.NrOfMeasurementFingers) * 5 == (this.DataSize - 2))
            {
                List<FingersElement> entries = new List<FingersElement>(13);
                for (int i = 0; i < 13; i++)
                {
                    //we are at the end and no more data can be read -> break
                    if (cursor.BitsLeft <= 79)
                    {
                        break;
                    }

                    FingersElement entry = new FingersElement();
                    entry.Decode(frame, cursor, context);
                    entries.Add(entry);

                }
                this.OptionalFingers = new ReadOnlyCollection<FingersElement>(entries);
            }
            else
            {
                List<OlderFingersElement> entries2 = new List<OlderFingersElement>(13);
                for (int i = 0; i < 24; i++)
                {
                    //we are at the end and no more data can be read -> break
                    if (cursor.BitsLeft <= 63)
                    {
                        break;
                    }

                    OlderFingersElement entry = new OlderFingersElement();
                    entry.Decode(frame, cursor, context);
                    entries2.Add(entry);

                }
                this.OptionalOlderFingers = new ReadOnlyCollection<OlderFingersElement>(entries2);
            }
        }

        /// <summary>
        /// Formats a byte array as a P802TvpFingerDelay::FingersElement element. 
        /// (Based on file: defs_Error_Sony_UMTS.bt)
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/* UMTS 2.7 LOG LAYOUT
P802 TvpFingerDelay P802TvpFingerDelay::FingersElement (Optional) Class Ver. 0.0

	UInt16	FingerId 	            //1..32
	UInt16	ScramblingCode 	        //0..511
	UInt16	ChannelisationCode    //0..512
	UInt16	SlotNumber 	            //0..14
	UInt16	QChip 	                //0..4092
*/
        public class FingersElement
        {
            /// <summary>Corresponds to FingerId</summary>
            public UInt16 FingerId { get; internal set; }

            /// <summary>Corresponds to ScramblingCode</summary>
            public UInt16 ScramblingCode { get; internal set; }

            /// <summary>Corresponds to ChannelisationCode</summary>
            public UInt16 ChannelisationCode { get; internal set; }

            /// <summary>Corresponds to QChip</summary>
            public UInt16 QChip { get; internal set; }

            /// <summary>Corresponds to SlotNumber</summary>
            public UInt16 SlotNumber { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FingerId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.ChannelisationCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.SlotNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.QChip = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        /// <summary>
        /// Formats a byte array as a P802TvpFingerDelay::OlderFingersElement element. 
        /// (Based on file: defs_Error_Sony_UMTS.bt)
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/* UMTS 2.7 LOG LAYOUT
P802 TvpFingerDelay P802TvpFingerDelay::OlderFingersElement (Optional) Class Ver. 0.0

	UInt16	FingerId 	            //1..32
	UInt16	ScramblingCode 	        //0..511
	UInt16	SlotNumber 	            //0..14
	UInt16	QChip 	                //0..4092
*/
        public class OlderFingersElement
        {
            /// <summary>Corresponds to FingerId</summary>
            public UInt16 FingerId { get; internal set; }

            /// <summary>Corresponds to ScramblingCode</summary>
            public UInt16 ScramblingCode { get; internal set; }

            /// <summary>Corresponds to SlotNumber</summary>
            public UInt16 SlotNumber { get; internal set; }

            /// <summary>Corresponds to QChip</summary>
            public UInt16 QChip { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.FingerId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.SlotNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.QChip = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}

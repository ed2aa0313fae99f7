/*
 * Decodes an MTR Administrative Type 1 record body from a data frame into typed fields.
 * IdentifyMessage and CreateMessage only construct an instance. DecodeMessage fills it later: it
 * first lets the MtrRecord base decode its part, then reads this record's fields in frame order
 * from the shared cursor. Reserved spans are skipped by moving the cursor a fixed number of bits.
 * The properties have internal setters, so code outside this assembly can only read the values
 * after decoding.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Mtr
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(global::NORRIRA.Decoder.Messages.Mtr.MtrRecord))]
    [global::System.ComponentModel.DisplayName("Administrative Type 1")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.MtrAdministrativeType1)]
    public class MtrAdministrativeType1 : MtrRecord
    {
        // Backing fields
        private byte revision;
        private IeMtrDate mtrDate;
        private IeMtrTime mtrTime;
        private IeAsciiString_8bit bscDesignation;
        /// <summary>
        /// Read as a little-endian 16-bit value, unlike the single-byte fields around it, which use
        /// the big-endian converter.
        /// </summary>
        private ushort recordInformation;
        private byte typeOfRecording;
        private byte recordingReference;
        
        // Message identification
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(
			HierarchyManager manager, 
			Cursor cursor, 
            DataModel.Frame data, 
			MessageIdentificationContext context)
        {
            // The cursor and context are not used here, so identification only creates an instance
            // of this type from the frame, and no bytes are read until DecodeMessage runs.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrAdministrativeType1));
        }

        // Factory creation method
        protected static global::NORRIRA.DataModel.Message CreateMessage(
			MessageIdentity identity, 
			global::NORRIRA.DataModel.Frame data)
        {
            // Returns an undecoded instance whose fields stay null or zero until DecodeMessage is
            // called.
            return new MtrAdministrativeType1(identity, data);
        }
        // Constructor
        protected MtrAdministrativeType1(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Properties

        public byte Revision
        {
            get
            {
                return revision;
            }
            internal set
            {
                revision = value;
            }
        }
        
        public IeMtrDate MtrDate
        {
            get
            {
                return mtrDate;
            }
            internal set
            {
                mtrDate = value;
            }
        }        
        
        public IeMtrTime MtrTime
        {
            get
            {
                return mtrTime;
            }
            internal set
            {
                mtrTime = value;
            }
        }        
        
        public IeAsciiString_8bit BscDesignation
        {
            get
            {
                return bscDesignation;
            }
            internal set
            {
                bscDesignation = value;
            }
        }        
        
        public ushort RecordInformation
        {
            get
            {
                return recordInformation;
            }
            internal set
            {
                recordInformation = value;
            }
        }        
        
        public byte TypeOfRecording
        {
            get
            {
                return typeOfRecording;
            }
            internal set
            {
                typeOfRecording = value;
            }
        }        
        
        public byte RecordingReference
        {
            get
            {
                return recordingReference;
            }
            internal set
            {
                recordingReference = value;
            }
        }

        #endregion
        #region Message Decoding

        protected internal override void DecodeMessage(DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Must run first so the base record's data is consumed and the cursor sits at the
            // start of this record's own fields.
            base.DecodeMessage(frame, cursor, context);

            // Every read below takes its bytes at the shared cursor, so these statements must stay
            // in the record's byte order, and reordering them would shift every later field.
            Revision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// Decode the MtrDate IE
            IeMtrDate mtrDate = new IeMtrDate(); 
			mtrDate.Decode(frame, cursor, context); 
			this.MtrDate = mtrDate;

            // Decode the MtrTime IE
            IeMtrTime mtrTime = new IeMtrTime(); 
			mtrTime.Decode(frame, cursor, context); 
			this.MtrTime = mtrTime;

			// Decode the BscDesignation IE
			IeAsciiString_8bit bscDesignation = new IeAsciiString_8bit();
			// The fixed argument 23 goes to the string decoder, so the designation always takes
			// that same span whatever its content.
			bscDesignation.Decode(frame, cursor, context, (ushort)23);
			this.BscDesignation = bscDesignation;

            // Skip unusued for MWL recordings
            cursor.Move(64);

			// The cursor has just skipped 64 bits (8 octets). Little-endian means the bytes 0x01
			// 0x02 give 0x0201 = 513, not 258.
			RecordInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
            // Skip unused 1 octet
			cursor.Move(8);

			// After an 8-bit skip, the two single-byte fields follow back to back, and for a
			// single byte the big-endian choice does not change the value.
			TypeOfRecording = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// After this byte, the cursor moves a further 152 bits (19 octets) without reading, so
			// it ends at the close of the record.
			RecordingReference = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            // Skip unused octets (152 bits to Message End)
            cursor.Move(152);
        
		}

        #endregion

    }
}

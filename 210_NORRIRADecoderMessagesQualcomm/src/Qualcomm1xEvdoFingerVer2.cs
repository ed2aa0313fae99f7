namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Container class for Message: <c>Qualcomm1xEvdoFingerVer2</c>.
    /// Defined in specification: <c>MessagesQualcomm</c>.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(0x108A, typeof(QualcommCdmaLogrecordMessage)), MessageAttribute(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2), DisplayName("EV-DO Finger Ver2")]
    public class Qualcomm1xEvdoFingerVer2 : QualcommCdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeQualcommEvDoFingerInfo> m_fingerData;
        private byte searcherState;
        private uint mstrX8;
        private short mstrErrorX8;
        private ushort mstrPilotPN;
        private byte numFingers;

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoFingerVer2));
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new Qualcomm1xEvdoFingerVer2(identity, data);
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected Qualcomm1xEvdoFingerVer2(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        /// <summary>
        /// Information object class for Field: <c>Searcher State</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte SearcherState
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.searcherState;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				this.searcherState = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>MSTR_x8</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public uint MSTR_x8
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.mstrX8;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				
				this.mstrX8 = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>MSTR_Error_x8</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public short MSTR_Error_x8
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.mstrErrorX8;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				
				this.mstrErrorX8 = value;
			}
        }
        
        /// <summary>
        /// Information object class for Field: <c>MSTR_PilotPN</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort MSTR_PilotPN
        {
        	get {	// GET DECODE INFORMATION OBJECT FIELD
				
				return this.mstrPilotPN;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				
				this.mstrPilotPN = value;
			}
        }

        /// <summary>
        /// Information object class for Field: <c>NumFingers</c>.
        /// Defined in specification: <c>MessagesQualcomm</c>.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte NumFingers
        {
        	get { // GET DECODE INFORMATION OBJECT FIELD
				
				return this.numFingers;
			}
            internal set {	// SET DECODE INFORMATION OBJECT FIELD
				this.numFingers = value;
			}
		}

        /// <summary>
		/// Information object class for IE: <c>IeQualcommEvDoFinger</c>.
		/// Defined in specification: <c>MessagesQualcomm</c>.
		/// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ReadOnlyCollection<IeQualcommEvDoFingerInfo> FingerData
        {
			get { // GET DECODE INFORMATION OBJECT IE LIST
                if ((this.m_fingerData == null)) {
                    this.m_fingerData = new ReadOnlyCollection<IeQualcommEvDoFingerInfo>(new List<IeQualcommEvDoFingerInfo>());
                }
                return this.m_fingerData;
			}
			internal set {	// SET DECODE INFORMATION OBJECT IE LIST
				this.m_fingerData = value;
			}
		}

        /// <summary>
        /// Decodes the message using the provided frame, cursor and decoder context
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context) {
            // DECODE THE BASE TYPE
            base.DecodeMessage(frame, cursor, context);
			this.SearcherState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MSTR_x8 = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MSTR_Error_x8 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.MSTR_PilotPN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {  // BEGIN: DEPENDENT
                 this.NumFingers = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);;
                 if ((this.NumFingers > 12)) {
                     context.AddRangeFaultWarning("The read value is outside the defined range", this.NumFingers, "Occurrence", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                 }
            } // END: DEPENDENT

		    { // BEGIN: IE LIST
                List<IeQualcommEvDoFingerInfo> blist;
                {
                    int capacity = 12;
                     if ((NumFingers <= 12)) {
				        capacity = NumFingers;
                    }
				    blist = new List<IeQualcommEvDoFingerInfo>(capacity);
			    }

				for (int index = 0; (index < 12); index = (index + 1)) {
					if ((index >= NumFingers)) {
						break;
					}

					IeQualcommEvDoFingerInfo blistElement = new IeQualcommEvDoFingerInfo();
					blistElement.Decode(frame, cursor, context);
					blist.Add(blistElement);
				}
				this.FingerData = new ReadOnlyCollection<IeQualcommEvDoFingerInfo>(blist);
			}
		}
	}
}

#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
	/// Represents periodic DCQI measurement result.
	///
	/// Version dependency: This message is dependent on format version '1',
	/// object ID '3' that BraneNia ProcessData defined in the device
	/// in NORRIRA Investigation. Future versions may be totally incompatible
	/// with this version.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNia_TagAndValue_DcqiResultPeriodic)]
    [DisplayName("DCQI Result Periodic")]
    [ParentMessage(31, typeof(TagAndValueMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavDcqiResultPeriodic : TagAndValueMessage
    {
        #region Members

        private ReadOnlyCollection<DcqiResultPeriodicArrayElement> m_dcqiResultPeriodicArray;

        #endregion

        #region Methods

        /// <summary>
		/// Called from the decoder to identify the message from the raw data.
        /// </summary>
		/// <param name="manager">[not used]</param>
		/// <param name="cursor">[not used]</param>
		/// <param name="data">The frame where the data is located.</param>
        /// <param name="context">[not used]</param>
        /// <returns>An instance of <c>TavDcqiResultPeriodic</c>.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavDcqiResultPeriodic));
        }

        /// <summary>
        /// Called from the decoder to create a new instance of this message class.
        /// </summary>
        /// <param name="identity">The numeric identity of the message class.</param>
        /// <param name="data">The frame where the data is located.</param>
        /// <returns>A new instance of <c>TavDcqiResultPeriodic</c>.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavDcqiResultPeriodic(identity, data);
        }

        /// <summary>
		/// Called from the decoder when an instance of this message class is to
        /// be created.
        /// </summary>
		/// <param name="identity">The numeric identity of this message as an
		/// object of the <c>MessageIdentity</c> enumeration.</param>
        /// <param name="data">The frame where the data is located.</param>
		protected TavDcqiResultPeriodic(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
		/// Get a collection of DcqiResultPeriodicArray
        /// </summary>
        public ReadOnlyCollection<DcqiResultPeriodicArrayElement> DcqiResultPeriodicArray
        {
            get
            {
                if (m_dcqiResultPeriodicArray == null)
                {
                    m_dcqiResultPeriodicArray = new ReadOnlyCollection<DcqiResultPeriodicArrayElement>(new List<DcqiResultPeriodicArrayElement>());
                }
                return m_dcqiResultPeriodicArray;
            }
            internal set
            {
                m_dcqiResultPeriodicArray = value;
            }
        }

        /// <summary>
        /// Decodes the current message. All subclasses that require decoding
        /// (of the message content itself and all of its internal structures)
        /// must implement this method.
        /// </summary>
        /// <param name="frame">
		/// This is the frame where the data was read.
        /// </param>
        /// <param name="cursor">
        /// This is the cursor that was positioned for reading.
        /// </param>
        /// <param name="context">
        /// Context object used to resolve references.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			List<DcqiResultPeriodicArrayElement> tempList = new List<DcqiResultPeriodicArrayElement>();

			while (cursor.BitsLeft >= 32)
			{
					DcqiResultPeriodicArrayElement indexDcqiResultPeriodicArray = new DcqiResultPeriodicArrayElement();
					indexDcqiResultPeriodicArray.Decode(frame, cursor, context);
					tempList.Add(indexDcqiResultPeriodicArray);
			}
			DcqiResultPeriodicArray = new ReadOnlyCollection<DcqiResultPeriodicArrayElement>(tempList);			
        }

        #endregion

		#region	DcqiResultPeriodicArray
        /// <summary>
		/// Describes the sub content DcqiResultPeriodicArrayElement
		///
		/// Version dependency: This message is dependent on format version '1',
		/// object ID '3' that BraneNia ProcessData defined in the device
		/// in NORRIRA Investigation. Future versions may be totally incompatible
		/// with this version.
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class DcqiResultPeriodicArrayElement
        {
            #region members

            private byte m_wideBandCqiCW0Valid;
            private byte m_wideBandCqiCW1Valid;
            private byte m_rankIndicatorValid;
            private byte m_selectedSubbandCqiCW0Valid;
            private byte m_selectedSubbandCqiCW1Valid;
            private byte m_subbandLabelValid;
            private byte m_widebandPmiValid;
            private byte m_widebandCqiCW0;
            private byte m_widebandCqiCW1;
            private byte m_rankIndicator;
            private byte m_selectedSubbandCqiCW0;
            private byte m_selectedSubbandCqiCW1;
            private byte m_subbandLabel;
            private byte m_widebandPmi;

            #endregion

            #region Properties
			/// <summary>
			/// Gets or sets WideBandCqiCW0Valid
			/// </summary>
	        public byte WideBandCqiCW0Valid
            {
                get
                {
                    return m_wideBandCqiCW0Valid;
                }
                internal set
                {
                    m_wideBandCqiCW0Valid = value;
                }
            }

			/// <summary>
			/// Gets or sets WideBandCqiCW1Valid
			/// </summary>
	        public byte WideBandCqiCW1Valid
            {
                get
                {
                    return m_wideBandCqiCW1Valid;
                }
                internal set
                {
                    m_wideBandCqiCW1Valid = value;
                }
            }

			/// <summary>
			/// Gets or sets RankIndicatorValid
			/// </summary>
	        public byte RankIndicatorValid
            {
                get
                {
                    return m_rankIndicatorValid;
                }
                internal set
                {
                    m_rankIndicatorValid = value;
                }
            }

			/// <summary>
			/// Gets or sets SelectedSubbandCqiCW0Valid
			/// </summary>
	        public byte SelectedSubbandCqiCW0Valid
            {
                get
                {
                    return m_selectedSubbandCqiCW0Valid;
                }
                internal set
                {
                    m_selectedSubbandCqiCW0Valid = value;
                }
            }

			/// <summary>
			/// Gets or sets SelectedSubbandCqiCW1Valid
			/// </summary>
	        public byte SelectedSubbandCqiCW1Valid
            {
                get
                {
                    return m_selectedSubbandCqiCW1Valid;
                }
                internal set
                {
                    m_selectedSubbandCqiCW1Valid = value;
                }
            }

			/// <summary>
			/// Gets or sets SubbandLabelValid
			/// </summary>
	        public byte SubbandLabelValid
            {
                get
                {
                    return m_subbandLabelValid;
                }
                internal set
                {
                    m_subbandLabelValid = value;
                }
            }

			/// <summary>
			/// Gets or sets WidebandPMIValid
			/// </summary>
	        public byte WidebandPMIValid
            {
                get
                {
                    return m_widebandPmiValid;
                }
                internal set
                {
                    m_widebandPmiValid = value;
                }
            }

			/// <summary>
			/// Gets or sets WidebandCqiCW0
			/// </summary>
	        public byte WidebandCqiCW0
            {
                get
                {
                    return m_widebandCqiCW0;
                }
                internal set
                {
                    m_widebandCqiCW0 = value;
                }
            }

			/// <summary>
			/// Gets or sets WidebandCqiCW1
			/// </summary>
	        public byte WidebandCqiCW1
            {
                get
                {
                    return m_widebandCqiCW1;
                }
                internal set
                {
                    m_widebandCqiCW1 = value;
                }
            }

			/// <summary>
			/// Gets or sets RankIndicator
			/// </summary>
	        public byte RankIndicator
            {
                get
                {
                    return m_rankIndicator;
                }
                internal set
                {
                    m_rankIndicator = value;
                }
            }

			/// <summary>
			/// Gets or sets SelectedSubbandCqiCW0
			/// </summary>
	        public byte SelectedSubbandCqiCW0
            {
                get
                {
                    return m_selectedSubbandCqiCW0;
                }
                internal set
                {
                    m_selectedSubbandCqiCW0 = value;
                }
            }

			/// <summary>
			/// Gets or sets SelectedSubbandCqiCW1
			/// </summary>
	        public byte SelectedSubbandCqiCW1
            {
                get
                {
                    return m_selectedSubbandCqiCW1;
                }
                internal set
                {
                    m_selectedSubbandCqiCW1 = value;
                }
            }

			/// <summary>
			/// Gets or sets SubbandLabel
			/// </summary>
	        public byte SubbandLabel
            {
                get
                {
                    return m_subbandLabel;
                }
                internal set
                {
                    m_subbandLabel = value;
                }
            }

			/// <summary>
			/// Gets or sets WidebandPMI
			/// </summary>
	        public byte WidebandPMI
            {
                get
                {
                    return m_widebandPmi;
                }
                internal set
                {
                    m_widebandPmi = value;
                }
            }

            #endregion



            #region Methods

			/// <summary>
			/// Decodes the DcqiResultPeriodicArrayElement.
			/// </summary>
			/// <param name="frame">
			/// This is the frame where the data was read.
			/// </param>
			/// <param name="cursor">
			/// This is the cursor that was positioned for reading.
			/// </param>
			/// <param name="context">
			/// Context object used to resolve references.
			/// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                WideBandCqiCW0Valid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                WideBandCqiCW1Valid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                RankIndicatorValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                SelectedSubbandCqiCW0Valid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                SelectedSubbandCqiCW1Valid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                SubbandLabelValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                WidebandPMIValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                cursor.Move(1); 
                WidebandCqiCW0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 
                WidebandCqiCW1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); 
                RankIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
                SelectedSubbandCqiCW0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 
                SelectedSubbandCqiCW1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4); 
                SubbandLabel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 
                WidebandPMI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); 
                cursor.Move(4); 
            }			
						
            #endregion
        }
        #endregion
    }
}
#pragma warning restore

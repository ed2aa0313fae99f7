using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class describing Qualcomm Fast Forward Power Control Statistics message
    /// </summary>
    [Serializable]
    [ParentMessage(4290, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommFastForwardPowerControlStatistics)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Fast Forward Power Control Statistics")]
    public class QualcommFastForwardPowerControlStatistics : QualcommCdmaLogrecordMessage
    {
        /// <summary>
        /// Identify Fast Forward Power Control Statistics message
        /// </summary>
        /// <param name="manager">Manager object</param>
        /// <param name="cursor">Cursor object</param>
        /// <param name="data">Data frame</param>
        /// <param name="context">Message identification context</param>
        /// <returns>Identified message</returns>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommFastForwardPowerControlStatistics));
        }

        /// <summary>
        /// Create Fast Forward Power Control Statistics message
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        /// <returns>Created message</returns>
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommFastForwardPowerControlStatistics(identity, data);
        }

            /// <summary>
            /// Initializes a new instance of the decoded version <see cref="QualcommFastForwardPowerControlStatistics">Qualcomm Fast Forward Power Control Statistics</see> and populates it's with the specified data
            /// </summary>
            /// <param name="identity">Message identity</param>
            /// <param name="data">Data frame</param>
            protected QualcommFastForwardPowerControlStatistics (NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                base(identity, data) { }

        #region Attributes
		
        private IeForwardChannelRadioConfiguration cdv;
        /// <summary>Specifies the configuration of the traffic channels </summary>
        public IeForwardChannelRadioConfiguration ForwardChannels_RC
        {
            get 
            {
                return cdv; }
			internal set {cdv = value;}
        }		
		
        private ushort cdw;
        /// <summary>Specifies which CDMA service is currently using the main-set FCH </summary>
        public ushort ServiceOption
        {
            get 
            {
                return cdw; }
			internal set {cdw = value;}
        }		
		
        private byte cdx;
        /// <summary>The frame offset in use by current service instance </summary>
        public byte FrameOffset
        {
            get 
            {
                return cdx; }
			internal set {cdx = value;}
        }		
		
        private byte cdy;
        /// <summary>The FPC operating mode now in use for the FCCH and main set of FCH/DCCH ICs </summary>
        public byte FpcMode
        {
            get 
            {
                return cdy; }
			internal set {cdy = value;}
        }		
		
        private byte cdz;
        /// <summary>Primary channel for the FCCH and main set of FCHs/DCCH </summary>
        public byte FpcPrimaryChannel
        {
            get 
            {
                return cdz; }
			internal set {cdz = value;}
        }		
		
        private byte cea;
        /// <summary>Gain in dB of each sub-channel from primary channel * 4 </summary>
        public byte FpcSubchannelGain_dB_x4
        {
            get 
            {
                return cea; }
			internal set {cea = value;}
        }		
		
        private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommFastForwardPowerControl_SubRecord> m_subRecords;
        /// <summary>Sub Records</summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommFastForwardPowerControl_SubRecord> SubRecords
        {
            get
            {
                // Initialize an empty collection if the user have not filled the collection
                if (m_subRecords == null)
                {
                    m_subRecords = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommFastForwardPowerControl_SubRecord>(new System.Collections.Generic.List<IeQualcommFastForwardPowerControl_SubRecord>());
                }
                return m_subRecords;
            }
			internal set {m_subRecords = value;}
        }

			#endregion
		
			#region Decoding

            /// <summary>
            /// Decode Qualcomm Fast Forward Power Control Statistics message
            /// </summary>
            /// <param name="frame">Data frame object</param>
            /// <param name="cursor">Cursor object</param>
            /// <param name="context">Decoding context</param>
            protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);

                IeForwardChannelRadioConfiguration ForwardChannels_RC = new IeForwardChannelRadioConfiguration();
                ForwardChannels_RC.Decode(frame, cursor, context);
                this.ForwardChannels_RC = ForwardChannels_RC;
                ServiceOption = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                FrameOffset = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FpcMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FpcPrimaryChannel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FpcSubchannelGain_dB_x4 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                List<IeQualcommFastForwardPowerControl_SubRecord> objQualcommFastForwardPowerControl_SubRecord;
                objQualcommFastForwardPowerControl_SubRecord = new List<IeQualcommFastForwardPowerControl_SubRecord>(20);
                for (int i = 0; i < 20; i++)
                {
                    if (cursor.BitsLeft >= 32)
                    {
                        IeQualcommFastForwardPowerControl_SubRecord resultant = new IeQualcommFastForwardPowerControl_SubRecord();
                        resultant.Decode(frame, cursor, context);
                        objQualcommFastForwardPowerControl_SubRecord.Add(resultant);
                    }
                    else
                    {
                        break;
                    }
                }
                SubRecords = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommFastForwardPowerControl_SubRecord>(objQualcommFastForwardPowerControl_SubRecord);
            }
			#endregion
		}		
}

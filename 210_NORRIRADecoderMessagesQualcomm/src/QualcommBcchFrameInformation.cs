using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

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
    /// The class describing Qualcomm BCCH Frame Information message
    /// </summary>
    [Serializable]
    [ParentMessage(4286, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommBcchFrameInformation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("BCCH Frame Information")]
    public class QualcommBcchFrameInformation : QualcommCdmaLogrecordMessage
    {
        /// <summary>
        /// Identify BCCH Frame Information message
        /// </summary>
        /// <param name="manager">Manager object</param>
        /// <param name="cursor">Cursor object</param>
        /// <param name="data">Data frame</param>
        /// <param name="context">Message identification context</param>
        /// <returns>Identified message</returns>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommBcchFrameInformation));
        }

        /// <summary>
        /// Create BCCH Frame Information message
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        /// <returns>Created message</returns>
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommBcchFrameInformation(identity, data);
        }

            /// <summary>
            /// Initializes a new instance of the decoded version <see cref="QualcommBcchFrameInformation">Qualcomm BCCH Frame Information</see> and populates it's with the specified data
            /// </summary>
            /// <param name="identity">Message identity</param>
            /// <param name="data">Data frame</param>
            protected QualcommBcchFrameInformation (NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                base(identity, data) { }

        #region Attributes
		
        private byte cdr;
        /// <summary>CDMA BCCH Slot bit rate </summary>
        public byte BcchBitRate
        {
            get { return cdr; }
			internal set {cdr = value;}
        }		
		
        private byte cds;
        /// <summary>Convolutional code rate 1/2 or 3/4 </summary>
        public byte BcchCodeRate
        {
            get { return cds; }
			internal set {cds = value;}
        }		
		
        private byte cdt;
        /// <summary>CDMA channel of radio interface </summary>
        public byte BcchCodeChannel
        {
            get { return cdt; }
			internal set {cdt = value;}
        }		
		
        private byte cdu;
        /// <summary>Number of Block values to follow </summary>
        public byte NumFrames
        {
            get { return cdu; }
			internal set {cdu = value;}
        }		
		
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_frameQuality;
        /// <summary>Quality of each of 256 blocks </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> FrameQuality
        {
            get
            {
                // Initialize an empty collection if the user have not filled the collection
                if (m_frameQuality == null)
                {
                    m_frameQuality = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return m_frameQuality;
            }
			internal set {m_frameQuality = value;}
        }

			#endregion
		
			#region Decoding

            /// <summary>
            /// Decode Qualcomm BCCH Frame Information message
            /// </summary>
            /// <param name="frame">Data frame object</param>
            /// <param name="cursor">Cursor object</param>
            /// <param name="context">Decoding context</param>
            protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);

                BcchBitRate = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                BcchCodeRate = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                BcchCodeChannel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NumFrames = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                int numFrames;
                if (NumFrames > 256)
                {
                    numFrames = 256;
                }
                else
                {
                    numFrames = NumFrames;
                }
                System.Collections.Generic.List<byte> res = new System.Collections.Generic.List<byte>(numFrames);
                for (int i = 0; i < NumFrames; i++)
                {
                    res.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                    if (i >= 256)
                    {
                        break;
                    }
                }
                FrameQuality = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(res);
            }
			#endregion
		}		
}

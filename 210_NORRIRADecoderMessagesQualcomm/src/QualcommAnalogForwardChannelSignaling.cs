using System;
using System.CodeDom.Compiler;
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
    /// The class describing Qualcomm Analog Forward Channel Signalling message
    /// </summary>
    [Serializable]
    [ParentMessage(4124, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommAnalogForwardChannelSignaling)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Undecoded analog forward channel signalling message")]
    public class QualcommAnalogForwardChannelSignaling : QualcommCdmaLogrecordMessage
    {
        /// <summary>
        /// Identify Analog Forward Channel Signalling message
        /// </summary>
        /// <param name="manager">Manager object</param>
        /// <param name="cursor">Cursor object</param>
        /// <param name="data">Data frame</param>
        /// <param name="context">Message identification context</param>
        /// <returns>Identified message</returns>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommAnalogForwardChannelSignaling));
        }

        /// <summary>
        /// Create Analog Forward Channel Signalling message
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame</param>
        /// <returns>Created message</returns>
        protected new static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommAnalogForwardChannelSignaling(identity, data);
        }

            /// <summary>
            /// Initializes a new instance of the decoded version <see cref="QualcommAnalogForwardChannelSignaling">Qualcomm Analog Forward Channel Signalling</see> and populates it's with the specified data
            /// </summary>
            /// <param name="identity">Message identity</param>
            /// <param name="data">Data frame</param>
            protected QualcommAnalogForwardChannelSignaling (NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                base(identity, data) { }
		
			#region Decoding

            /// <summary>
            /// Decode Qualcomm Analog Forward Channel Signalling message
            /// </summary>
            /// <param name="frame">Data frame object</param>
            /// <param name="cursor">Cursor object</param>
            /// <param name="context">Decoding context</param>
            protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
            }
			#endregion
		}		
}

/*
 * Decodes an RRC state log record: after the base class reads its fields, one byte is read into
 * RrcState and checked against the range 0..5. CreateMessage builds the instance through the
 * protected constructor, and DecodeMessage then fills it.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <remarks>
    /// Message properties:
    /// 
    /// id: 16677
    /// </remarks>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(16677, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)16677)]
    [DisplayName("RRC State")]
    public partial class QualcommRrcState : QualcommWcdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommRrcState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Private data, Constructors and Identity methods

        /// <summary>
        /// Holds the raw byte from decoding; it is 0 until DecodeMessage runs.
        /// </summary>
        private byte rrcState;

        ///<exclude/>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRrcState));
        }

        ///<exclude/>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommRrcState(identity, data);
        }

        #endregion

        #region class Properties

        public byte RrcState
        {
            get
            {
                return rrcState;
            }
            internal set
            {
                rrcState = value;
            }
        }

        #endregion

        #region Decoding

        ///<exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base fields come first in the frame, so the state byte is read from wherever the
            // base decode leaves the cursor.
            base.DecodeMessage(frame, cursor, context);

            RrcState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Values above 5 produce a range warning covering the 8 bits just read, but the value
            // is stored anyway, so consumers may see 6 to 255.
            if (RrcState > 5)
            {
                context.AddRangeFaultWarning("RrcState", RrcState, "0..5", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }

        #endregion
    }
}

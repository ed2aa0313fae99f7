using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Trace = NORRIRA.Core.Trace;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This is decoded version of RLC message data.  
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC DL Release"), Serializable, MessageIdentification.Message(34574)]
    [MessageIdentification.ParentMessage(0x520e, typeof(QualcommGsmLogrecordMessage))]
    public partial class QualcommRlcDlRelease : QualcommGsmLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommRlcDlRelease(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Field Declarations

        /// <summary>
        /// 
        /// </summary>
        private byte dlTfi;

        /// <summary>
        /// 
        /// </summary>
        private byte dlReleaseCause;

        #endregion

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcDlRelease));
        }

        /// <summary>
        /// The Create method.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>Returns the created Message.</returns>
        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new QualcommRlcDlRelease(identity, data);
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("DL TFI")]
        public byte DlTfi
        {
            get
            {
                return this.dlTfi;
            }
            internal set
            {
                this.dlTfi = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DisplayName("DL Release Cause")]
        public byte DlReleaseCause
        {
            get
            {
                return this.dlReleaseCause;
            }
            internal set
            {
                this.dlReleaseCause = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.DlTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DlReleaseCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (DlReleaseCause > 3)
            {
                context.AddRangeFaultWarning("Invalid value for IR.", DlReleaseCause, ".DlReleaseCause expected to be between 0..3.", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}

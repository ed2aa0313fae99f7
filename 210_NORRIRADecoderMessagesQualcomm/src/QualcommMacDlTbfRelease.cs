using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
     [ParentMessage(21035, typeof(QualcommGsmLogrecordMessage))]
      [Message(MessageIdentity.QualcommGsmMacDlTbfRelease)]
      [DisplayName("MAC DL TBF Release")]
    public partial class QualcommMacDlTbfRelease : QualcommGsmLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommMacDlTbfRelease(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Attribute Declarations

        byte _dlTfi;
        byte _releaseCause;


        #endregion

        #region Message stuff

        protected static Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommMacDlTbfRelease));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommMacDlTbfRelease(identity, data);
        }
        #endregion

        #region Properties

        public byte DlTfi
        {
            get
            {
                return _dlTfi;
            }
            internal set
            {
                _dlTfi = value;
            }
        }

        public byte ReleaseCause
        {
            get
            {
                return _releaseCause;
            }
            internal set
            {
                _releaseCause = value;
            }
        }


        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.DlTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ReleaseCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.ReleaseCause > 0x19)
            {
                context.AddRangeFaultWarning("Unspecified value for Release cause", this.ReleaseCause, "The values must be between 0x00 to 0x19 ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}

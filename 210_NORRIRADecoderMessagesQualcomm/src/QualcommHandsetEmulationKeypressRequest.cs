using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 1591
    /**
     *  Qualcomm: Handset Emulation Keypress, The Handset Emulation Keypress
     *  Request enables the emulation of key presses on the simulated handset.
     *  This request accepts a key press of value 0-25 as illustrated in Table 1-34
     *  and a "hold" argument. For a long key press this command should be sent with
     *  a "hold" value of TRUE or 1 and a subsequent key "release" command should
     *  be sent with the "hold" value FALSE or 0. For regular key presses this
     *  command should be sent with the "hold" value FALSE or 0.
     *
     *  This command has an associated response (Handset Emulation Keypress
     *  Response) which returns with a zero value indicating that the keypress has
     *  been accepted. Any non-zero value indicates that the command has not been
     *  accepted.
     *
     */
    [Serializable]
    [ParentMessageAttribute(0x20, typeof(QualcommDiagnosticsRequestMessage))]
    [DisplayName("Handset Emulation Keypress")]
    [MessageAttribute(MessageIdentity.QualcommHandsetEmulationKeypressRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommHandsetEmulationKeypressRequest : QualcommDiagnosticsRequestMessage
    {
        #region Attributes

        private byte hold;
        private byte key;

        #endregion



        protected new static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data,
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        #region IdentifyMessage method body.

        {
            return
                DecodedMessage.InternalCreateMessage(
                    manager, data, typeof(QualcommHandsetEmulationKeypressRequest));
        }

        #endregion


        new protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        #region CreateMessage method body.

        {
            return new QualcommHandsetEmulationKeypressRequest(identity, data);
        }

        #endregion


        #region Constructors

        protected QualcommHandsetEmulationKeypressRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion


        public byte HOLD
        {
            get
            {
                return this.hold;
            }
            internal set
            {
                this.hold = value;
            }
        }

        public byte KEY
        {
            get
            {
                return this.key;
            }
            internal set
            {
                this.key = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.HOLD = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.KEY = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }; // QualcommHandsetEmulationKeypressRequest

};

using System.Text;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)9552)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] {
            ((byte)(7)),
            ((byte)(80))}, typeof(EpsMmMessage))]
    [System.ComponentModel.DisplayName("GUTI Reallocation Command")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class GutiReallocationCommand : EpsMmMessage
    {
        protected static new NORRIRA.DataModel.Message
                     IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
                     NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GutiReallocationCommand));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new GutiReallocationCommand(identity, data);
        }
        protected GutiReallocationCommand(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        private IeEpsMobileIdentity guti;

        private IeTrackingAreaIdentityList taiList;

        /// <summary>
        /// The 'GUTI' Information Element
        /// </summary>

        public IeEpsMobileIdentity Guti
        {
            get
            {
                return this.guti;
            }
            internal set
            {
                this.guti = value;
            }
        }
        /// <summary>
        /// The optional 'TAI list' Information Element.
        /// </summary>
        public IeTrackingAreaIdentityList OptionalTaiList
        {
            get
            {
                return this.taiList;
            }
            internal set
            {
                this.taiList = value;
            }
        }
        protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                         NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeEpsMobileIdentity guti = new IeEpsMobileIdentity();
            guti.Decode(frame, cursor, context);
            this.Guti = guti;
            bool flag = false;
            while (!(flag)) {
                if (((this.OptionalTaiList == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x54U))) {
                    IeTrackingAreaIdentityList taiList = new IeTrackingAreaIdentityList();
                    taiList.Decode(frame, cursor, context);
                    this.OptionalTaiList = taiList;
                }
                else { flag = true; }
            }
            return;
        }
    }
}

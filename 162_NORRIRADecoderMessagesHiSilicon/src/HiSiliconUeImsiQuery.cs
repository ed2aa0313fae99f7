using System;
using System.Text;

// <generated_file>
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeImsiQuery)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(22050)), typeof(HiSiliconCommandRequestMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [System.ComponentModel.DisplayName("UE IMSI Query")]
    public class HiSiliconUeImsiQuery : HiSiliconCommandRequestMessage
    {
        
        #region Predefined configurations
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {


            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeImsiQuery));
        	            
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconUeImsiQuery(identity, data);
        }

        protected HiSiliconUeImsiQuery(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        #region Fields
        private StartSwitch32 startSwitch;
        #endregion

        #region Field Properties
        public StartSwitch32 StartSwitch
        {
            get
            {
                return this.startSwitch;
            }
            internal set
            {
                this.startSwitch = value;
            }
        }
        #endregion

        #region Log Record Properties
        #endregion

        #region Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            // StartSwitch Decodable
            this.StartSwitch = ((StartSwitch32)(((long)(NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32)))));
            cursor.Move(32);
        }
        #endregion
    }
}
// </generated_file>

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
    
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon GU WAS OTA request.
    /// </summary>
    [Message((MessageIdentity)64792)]
    [ParentMessage(22196256, typeof(HiSiliconCommandRequestMessage))]
    [DisplayName("WCDMA Access Stratum Over-the-Air Request")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class HiSiliconGuWasOtaRequest : HiSiliconCommandRequestMessage
    {
        private GuSwitch mGuSwitch;

        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuWasOtaRequest));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuWasOtaRequest(identity, data);
        }
        
        /// <summary>
        /// Gets the GU WAS message switch (see <see cref="GuSwitch"/>.
        /// </summary>
        public GuSwitch GuSwitch
        {
            get
            {
                return mGuSwitch;
            }
            internal set
            {
                mGuSwitch = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame,
                                                       Cursor cursor,
                                                       NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.GuSwitch = (GuSwitch)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
        }
    }
}

using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0, typeof(WcdmaRrcDcchDownlinkMessage))]
    [MessageAttribute(MessageIdentity.WcdmaRrcActiveSetUpdate)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Active Set Update (DL-DCCH)")]

    public partial class ActiveSetUpdate : WcdmaRrcDcchDownlinkMessage
    {
        #region Message creation
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActiveSetUpdate));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ActiveSetUpdate(identity, data);
        }

        protected ActiveSetUpdate(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region ActiveSetUpdate Members (3)

        public	byte _choice_2 { get; internal set; }

        public	Tagr3  Optionalr3 { get; internal set; }

        public	Taglater_than_r3  Optionallater_than_r3 { get; internal set; }
        #endregion ActiveSetUpdate Members

        #region Decode functions
        /// <summary>
        /// Decodes the ActiveSetUpdate stream
        /// </summary>
        /// <param name="frame">Stream to be decoded</param>
        /// <param name="cursor">cursor of the stream</param>
        /// <param name="context">DecoderContext object</param>
        /// <remarks>Generated Code</remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch (_choice_2)
            {
                case (byte)0: 
                    var Optionalr3_temp = new Tagr3();
                    Optionalr3_temp.Decode(frame, cursor, context);
                    Optionalr3 = Optionalr3_temp;  
                    break;
                case (byte)1: 
                    var Optionallater_than_r3_temp = new Taglater_than_r3();
                    Optionallater_than_r3_temp.Decode(frame, cursor, context);
                    Optionallater_than_r3 = Optionallater_than_r3_temp;  
                    break;
                default: break;
            }
        }
        #endregion
    }
}

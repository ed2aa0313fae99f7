using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [Message(MessageIdentity.LG_LTE_FORBIDDEN_PLMN_LIST_FOR_EPS)]
    [ParentMessage(46148, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE Forbidden PLMN for EPS Service List")]
    public class LGLteForbiddenPlmnEpsServiceList : LGLogMessage
    {
        private byte _numberOfPlmnInList;
        private IePlmnList _plmnList;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteForbiddenPlmnEpsServiceList));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new LGLteForbiddenPlmnEpsServiceList(identity, data);
        }
        protected LGLteForbiddenPlmnEpsServiceList(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte NumberOfPlmnInList
        {
            get { return _numberOfPlmnInList; }
            internal set { _numberOfPlmnInList = value; }
        }
        public IePlmnList PlmnList { get { return _plmnList; } internal set { _plmnList = value; } }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NumberOfPlmnInList = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.NumberOfPlmnInList > 10)
            {
                context.AddRangeFaultWarning("NumberOfPlmnInList", this.NumberOfPlmnInList, "Value can't be large than 10", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.Move(24); // Move 24 bits Spare to the beginning 

            IePlmnList iepl = new IePlmnList();
            iepl.Decode(frame, cursor, context, this.NumberOfPlmnInList);
            this.PlmnList = iepl;
        }
    }
}

using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeMbmsMS_IDAssignment_AddrPart
    {
        public IeGlobalTFI Optionaltfi
        {
            get;
            internal set;
        }

        public IeTlli Optionaltlli
        {
            get;
            internal set;
        }

        public IeMbmsMS_IDAssignment_NewMsId OptionalnewMsId
        {
            get;
            internal set;
        }

        public IeMbmsMS_IDAssignment_ReassignedMsId OptionalreassignedMsId
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeGlobalTFI element = new IeGlobalTFI();
                element.Decode(frame, cursor, context);
                this.Optionaltfi = element;
            }
            else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeTlli element = new IeTlli();
                element.Decode(frame, cursor, context);
                this.Optionaltlli = element;
            }
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeMbmsMS_IDAssignment_NewMsId element = new IeMbmsMS_IDAssignment_NewMsId();
                element.Decode(frame, cursor, context);
                this.OptionalnewMsId = element;
            }
            else
            {
                IeMbmsMS_IDAssignment_ReassignedMsId element = new IeMbmsMS_IDAssignment_ReassignedMsId();
                element.Decode(frame, cursor, context);
                this.OptionalreassignedMsId = element;
            }
        }
    }
}

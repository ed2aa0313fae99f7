using System;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public partial class IeSFN_SFN_ObsTimeDifference
    {
        public byte _choice_2 { get; internal set; }

        public IeSFN_SFN_ObsTimeDifference1 Optionaltype1 { get; internal set; }

        public IeSFN_SFN_ObsTimeDifference2 Optionaltype2 { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (byte)0:
                {
                    IeSFN_SFN_ObsTimeDifference1 a_optionaltype1 = new IeSFN_SFN_ObsTimeDifference1();
                    a_optionaltype1.Decode(frame, cursor, context);
                    this.Optionaltype1 = a_optionaltype1;
                    break;
                }

                case (byte)1:
                {
                    IeSFN_SFN_ObsTimeDifference2 a_optionaltype2 = new IeSFN_SFN_ObsTimeDifference2();
                    a_optionaltype2.Decode(frame, cursor, context);
                    this.Optionaltype2 = a_optionaltype2;
                    break;
                }

            }
        }

    }
}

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

    public partial class IeUplinkAdditionalTimeslots_VHCR
    {
        public byte _choice_2 { get; internal set; }

        public IeTimeslotNumber OptionalsameAsLasttimeslotNumber { get; internal set; }

        public TagnewParameters OptionalnewParameters { get; internal set; }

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
                    IeTimeslotNumber a_optionalsameAsLasttimeslotNumber = new IeTimeslotNumber();
                    a_optionalsameAsLasttimeslotNumber.Decode(frame, cursor, context);
                    this.OptionalsameAsLasttimeslotNumber = a_optionalsameAsLasttimeslotNumber;
                    break;
                }

                case (byte)1:
                {
                    TagnewParameters a_optionalnewParameters = new TagnewParameters();
                    a_optionalnewParameters.Decode(frame, cursor, context);
                    this.OptionalnewParameters = a_optionalnewParameters;
                    break;
                }

            }
        }

        [global::System.Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagnewParameters
        {
            public IeIndividualTimeslotInfo_VHCR individualTimeslotInfo { get; internal set; }

            public IeUL_TS_ChannelisationCodeList ul_TS_ChannelisationCodeList { get; internal set; }

            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeIndividualTimeslotInfo_VHCR a_individualTimeslotInfo = new IeIndividualTimeslotInfo_VHCR();
                a_individualTimeslotInfo.Decode(frame, cursor, context);
                this.individualTimeslotInfo = a_individualTimeslotInfo;

                IeUL_TS_ChannelisationCodeList a_ul_TS_ChannelisationCodeList = new IeUL_TS_ChannelisationCodeList();
                a_ul_TS_ChannelisationCodeList.Decode(frame, cursor, context);
                this.ul_TS_ChannelisationCodeList = a_ul_TS_ChannelisationCodeList;

            }

        }

    }
}

using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;




namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDownlinkAdditionalTimeslots_VHCR
    {
        #region Properties

         public byte _choice_2 {get; internal set;}

        public IeTimeslotNumber OptionalsameAsLasttimeslotNumber {get; internal set;}

        public TagnewParameters OptionalnewParameters {get; internal set;}

        #region Nested Types

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnewParameters
        {
            #region Properties

            public IeIndividualTimeslotInfo_VHCR individualTimeslotInfo {get; internal set;}

            public IeDL_TS_ChannelisationCodesShort_VHCR dl_TS_ChannelisationCodesShort {get; internal set;}

            #endregion //Properties

            #region Functions

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeIndividualTimeslotInfo_VHCR _tempindividualTimeslotInfo = new IeIndividualTimeslotInfo_VHCR();
                _tempindividualTimeslotInfo.Decode(frame, cursor, context);

                this.individualTimeslotInfo = _tempindividualTimeslotInfo;

                IeDL_TS_ChannelisationCodesShort_VHCR _tempdl_TS_ChannelisationCodesShort = new IeDL_TS_ChannelisationCodesShort_VHCR();
                _tempdl_TS_ChannelisationCodesShort.Decode(frame, cursor, context);

                this.dl_TS_ChannelisationCodesShort = _tempdl_TS_ChannelisationCodesShort;

            }//Decode

            #endregion //Functions
        }//Choice Nested Class

        #endregion //Nested Types

        #endregion //Properties

        #region Functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
            IeTimeslotNumber __tempOptionalsameAsLasttimeslotNumber = new IeTimeslotNumber();
            __tempOptionalsameAsLasttimeslotNumber.Decode(frame, cursor, context);
            this.OptionalsameAsLasttimeslotNumber = __tempOptionalsameAsLasttimeslotNumber;

                    break;
                case 1:
            TagnewParameters __tempOptionalnewParameters = new TagnewParameters();
            __tempOptionalnewParameters.Decode(frame, cursor, context);
            this.OptionalnewParameters = __tempOptionalnewParameters;

                    break;
            }
        }//Decode

        #endregion //Functions
    }
}

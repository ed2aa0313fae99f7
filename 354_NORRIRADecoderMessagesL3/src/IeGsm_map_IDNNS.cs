using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeGsm-map-IDNNS
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGsm_map_IDNNS
    {
        public byte _choice_2
        {
            get;
            internal set;
        }
        public IeRoutingParameter OptionallocalPTMSIroutingparameter
        {
            get;
            internal set;
        }
        public IeRoutingParameter OptionaltMSIofsamePLMNroutingparameter
        {
            get;
            internal set;
        }
        public IeRoutingParameter OptionaltMSIofdifferentPLMNroutingparameter
        {
            get;
            internal set;
        }
        public IeRoutingParameter OptionaliMSIresponsetopagingroutingparameter
        {
            get;
            internal set;
        }
        public IeRoutingParameter OptionaliMSIcauseUEinitiatedEventroutingparameter
        {
            get;
            internal set;
        }
        public IeRoutingParameter OptionaliMEIroutingparameter
        {
            get;
            internal set;
        }
        public IeRoutingParameter Optionalspare2routingparameter
        {
            get;
            internal set;
        }
        public IeRoutingParameter Optionalspare1routingparameter
        {
            get;
            internal set;
        }
        public byte dummy
        {
            get;
            internal set;
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            _choice_2 = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            switch (_choice_2)
            {
                case 0:
                    IeRoutingParameter _local0 = new IeRoutingParameter();
                    _local0.Decode(frame, cursor, context);
                    OptionallocalPTMSIroutingparameter = _local0;
                break;
                case 1:
                    IeRoutingParameter _local1 = new IeRoutingParameter();
                    _local1.Decode(frame, cursor, context);
                    OptionaltMSIofsamePLMNroutingparameter = _local1;
                break;
                case 2:
                    IeRoutingParameter _local2 = new IeRoutingParameter();
                    _local2.Decode(frame, cursor, context);
                    OptionaltMSIofdifferentPLMNroutingparameter = _local2;
                break;
                case 3:
                    IeRoutingParameter _local3 = new IeRoutingParameter();
                    _local3.Decode(frame, cursor, context);
                    OptionaliMSIresponsetopagingroutingparameter = _local3;
                break;
                case 4:
                    IeRoutingParameter _local4 = new IeRoutingParameter();
                    _local4.Decode(frame, cursor, context);
                    OptionaliMSIcauseUEinitiatedEventroutingparameter = _local4;
                break;
                case 5:
                    IeRoutingParameter _local5 = new IeRoutingParameter();
                    _local5.Decode(frame, cursor, context);
                    OptionaliMEIroutingparameter = _local5;
                break;
                case 6:
                    IeRoutingParameter _local6 = new IeRoutingParameter();
                    _local6.Decode(frame, cursor, context);
                    Optionalspare2routingparameter = _local6;
                break;
                case 7:
                    IeRoutingParameter _local7 = new IeRoutingParameter();
                    _local7.Decode(frame, cursor, context);
                    Optionalspare1routingparameter = _local7;
                break;
            }
            dummy = ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
    }
    #endregion IeGsm-map-IDNNS
}

using System;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeEV_DO_TrafficChannelAssignment_RevA
    {
        byte _RAChannelGainIncluded;
        public byte RAChannelGainIncluded
        {
            get { return _RAChannelGainIncluded; }
            internal set { _RAChannelGainIncluded = value; }
        }
        IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded _OptionalINCL_RAChannelGainIncluded;
        public IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded OptionalINCL_RAChannelGainIncluded
        {
            internal set {
                _OptionalINCL_RAChannelGainIncluded = value;
            }
            get {return _OptionalINCL_RAChannelGainIncluded;}
        }
        
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeEV_DO_TrafficChannelAssignment ieEV_DO_TrafficChannelAssignment)
        {
			            RAChannelGainIncluded = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if( RAChannelGainIncluded == 1 )
            {
                IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded ie = new IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded();
                ie.Decode(frame, cursor, context, ieEV_DO_TrafficChannelAssignment);
                OptionalINCL_RAChannelGainIncluded = ie;
            }
        }
    }
}

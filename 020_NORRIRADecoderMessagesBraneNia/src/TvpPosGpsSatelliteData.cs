using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Messages.Internal;
using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [MessageAttribute(RepositoryConstants.TvpPosGpsGpsSatelliteData)]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Gps Satellite Data")]
    [ParentMessageAttribute(5007, typeof(TvpMessage))]
    [MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
    public class TvpPosGpsSatelliteData : TvpMessage
    {
        byte satelliteID;
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsSatelliteData));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPosGpsSatelliteData(identity, data);
        }
        protected TvpPosGpsSatelliteData(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public byte SatelliteID
        {
            get
            {
                return this.satelliteID;
            }
            internal set
            {
                this.satelliteID = value;
            }
        }
        short signalStrength;
        public short SignalStrength
        {
            get
            {
                return this.signalStrength;
            }
            internal set
            {
                this.signalStrength = value;
            }
        }
        short sNR;
        public short SNR
        {
            get
            {
                return this.sNR;
            }
            internal set
            {
                this.sNR = value;
            }
        }
        short elevation;
        public short Elevation
        {
            get
            {
                return this.elevation;
            }
            internal set
            {
                this.elevation = value;
            }
        }
        short azimuth;
        public short Azimuth
        {
            get
            {
                return this.azimuth;
            }
            internal set
            {
                this.azimuth = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SatelliteID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.SatelliteID > 35)
            {
                context.AddRangeFaultWarning(Resources.Constants.RangeFaultGpsSatelliteId, this.SatelliteID, Resources.Constants.RangeFaultRange0t35, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.SignalStrength = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.SNR = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.Elevation = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.Azimuth = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}

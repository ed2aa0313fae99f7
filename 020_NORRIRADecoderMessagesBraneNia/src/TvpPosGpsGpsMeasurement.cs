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
    [MessageAttribute(RepositoryConstants.TvpPosGpsGpsMeasurement)]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Gps Measurement")]
    [ParentMessageAttribute(5001, typeof(TvpMessage))]
    [MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
    public class TvpPosGpsGpsMeasurement : TvpMessage
    {
        byte satelliteIdentifier;
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsGpsMeasurement));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPosGpsGpsMeasurement(identity, data);
        }
        protected TvpPosGpsGpsMeasurement(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public byte SatelliteIdentifier
        {
            get
            {
                return this.satelliteIdentifier;
            }
            internal set
            {
                this.satelliteIdentifier = value;
            }
        }
        byte carrierToNoiseRatio;
        public byte CarrierToNoiseRatio
        {
            get
            {
                return this.carrierToNoiseRatio;
            }
            internal set
            {
                this.carrierToNoiseRatio = value;
            }
        }
        short doppler;
        public short Doppler
        {
            get
            {
                return this.doppler;
            }
            internal set
            {
                this.doppler = value;
            }
        }
        ushort wholeChips;
        public ushort WholeChips
        {
            get
            {
                return this.wholeChips;
            }
            internal set
            {
                this.wholeChips = value;
            }
        }
        ushort fractionalChips;
        public ushort FractionalChips
        {
            get
            {
                return this.fractionalChips;
            }
            internal set
            {
                this.fractionalChips = value;
            }
        }
        byte multipathIndicator;
        public byte MultipathIndicator
        {
            get
            {
                return this.multipathIndicator;
            }
            internal set
            {
                this.multipathIndicator = value;
            }
        }
        byte pseudoRangeError;
        public byte PseudoRangeError
        {
            get
            {
                return this.pseudoRangeError;
            }
            internal set
            {
                this.pseudoRangeError = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SatelliteIdentifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.SatelliteIdentifier > 35)
            {
                context.AddRangeFaultWarning(Resources.Constants.RangeFaultGpsSatelliteId, this.SatelliteIdentifier, Resources.Constants.RangeFaultRange0t35, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.CarrierToNoiseRatio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.CarrierToNoiseRatio > 63)
            {
                context.AddRangeFaultWarning(Resources.Constants.RangeFaultBraneNiaPositionGpsValue, this.CarrierToNoiseRatio, Resources.Constants.RangeFaultRange0t63, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.Doppler = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.WholeChips = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if(this.WholeChips > 1022)
            {
                context.AddRangeFaultWarning(Resources.Constants.RangeFaultWholeChips, this.WholeChips, Resources.Constants.RangeFaultRange0t1022, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.FractionalChips = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if(this.FractionalChips > 1024)
            {
                context.AddRangeFaultWarning(Resources.Constants.RangeFaultFractionalChips, this.FractionalChips, Resources.Constants.RangeFaultRange0t1024, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            this.MultipathIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.MultipathIndicator > 3)
            {
                context.AddRangeFaultWarning(Resources.Constants.RangeFaultMultipathIndication, this.MultipathIndicator, Resources.Constants.RangeFaultValues0t3, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.PseudoRangeError = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.PseudoRangeError > 63)
            {
                context.AddRangeFaultWarning(Resources.Constants.RangeFaultPseudoRangeError, this.PseudoRangeError, Resources.Constants.RangeFaultRange0t63, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
    }
}

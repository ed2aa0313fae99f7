using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeControlHeader
    {
        public IeControlHeader() {}
        public byte bOpt_referenceTime { get; internal set; }
        public byte bOpt_refLocation { get; internal set; }
        public byte bOpt_dgpsCorrections { get; internal set; }
        public byte bOpt_navigationModel { get; internal set; }
        public byte bOpt_ionosphericModel { get; internal set; }
        public byte bOpt_utcModel { get; internal set; }
        public byte bOpt_almanac { get; internal set; }
        public byte bOpt_acquisAssist { get; internal set; }
        public byte bOpt_realTimeIntegrity { get; internal set; }
        
        public IeReferenceTime OptionalreferenceTime { get; internal set; }
        
        public IeRefLocation OptionalrefLocation { get; internal set; }
        
        public IeDGPSCorrections OptionaldgpsCorrections { get; internal set; }
        
        public IeNavigationModel OptionalnavigationModel { get; internal set; }
        
        public IeIonosphericModel OptionalionosphericModel { get; internal set; }
        
        public IeUTCModel OptionalutcModel { get; internal set; }
        
        public IeAlmanac Optionalalmanac { get; internal set; }
        
        public IeAcquisAssist OptionalacquisAssist { get; internal set; }
        
        public IeSeqOf_BadSatelliteSet OptionalrealTimeIntegrity { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //ElemName :bOpt_referenceTime
            //ParentTypeName :IeControlHeader
            this.bOpt_referenceTime = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_referenceTime

            ///*******[Debug info]*******
            //ElemName :bOpt_refLocation
            //ParentTypeName :IeControlHeader
            this.bOpt_refLocation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_refLocation

            ///*******[Debug info]*******
            //ElemName :bOpt_dgpsCorrections
            //ParentTypeName :IeControlHeader
            this.bOpt_dgpsCorrections = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_dgpsCorrections

            ///*******[Debug info]*******
            //ElemName :bOpt_navigationModel
            //ParentTypeName :IeControlHeader
            this.bOpt_navigationModel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_navigationModel

            ///*******[Debug info]*******
            //ElemName :bOpt_ionosphericModel
            //ParentTypeName :IeControlHeader
            this.bOpt_ionosphericModel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_ionosphericModel

            ///*******[Debug info]*******
            //ElemName :bOpt_utcModel
            //ParentTypeName :IeControlHeader
            this.bOpt_utcModel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_utcModel

            ///*******[Debug info]*******
            //ElemName :bOpt_almanac
            //ParentTypeName :IeControlHeader
            this.bOpt_almanac = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_almanac

            ///*******[Debug info]*******
            //ElemName :bOpt_acquisAssist
            //ParentTypeName :IeControlHeader
            this.bOpt_acquisAssist = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_acquisAssist

            ///*******[Debug info]*******
            //ElemName :bOpt_realTimeIntegrity
            //ParentTypeName :IeControlHeader
            this.bOpt_realTimeIntegrity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //bOpt_realTimeIntegrity

            if (this.bOpt_referenceTime == 1) //Optional referenceTime
            {
                IeReferenceTime _referenceTime = new IeReferenceTime();
                _referenceTime.Decode(frame, cursor, context);
                this.OptionalreferenceTime = _referenceTime; //referenceTime
            }

            if (this.bOpt_refLocation == 1) //Optional refLocation
            {
                IeRefLocation _refLocation = new IeRefLocation();
                _refLocation.Decode(frame, cursor, context);
                this.OptionalrefLocation = _refLocation; //refLocation
            }

            if (this.bOpt_dgpsCorrections == 1) //Optional dgpsCorrections
            {
                IeDGPSCorrections _dgpsCorrections = new IeDGPSCorrections();
                _dgpsCorrections.Decode(frame, cursor, context);
                this.OptionaldgpsCorrections = _dgpsCorrections; //dgpsCorrections
            }

            if (this.bOpt_navigationModel == 1) //Optional navigationModel
            {
                IeNavigationModel _navigationModel = new IeNavigationModel();
                _navigationModel.Decode(frame, cursor, context);
                this.OptionalnavigationModel = _navigationModel; //navigationModel
            }

            if (this.bOpt_ionosphericModel == 1) //Optional ionosphericModel
            {
                IeIonosphericModel _ionosphericModel = new IeIonosphericModel();
                _ionosphericModel.Decode(frame, cursor, context);
                this.OptionalionosphericModel = _ionosphericModel; //ionosphericModel
            }

            if (this.bOpt_utcModel == 1) //Optional utcModel
            {
                IeUTCModel _utcModel = new IeUTCModel();
                _utcModel.Decode(frame, cursor, context);
                this.OptionalutcModel = _utcModel; //utcModel
            }

            if (this.bOpt_almanac == 1) //Optional almanac
            {
                IeAlmanac _almanac = new IeAlmanac();
                _almanac.Decode(frame, cursor, context);
                this.Optionalalmanac = _almanac; //almanac
            }

            if (this.bOpt_acquisAssist == 1) //Optional acquisAssist
            {
                IeAcquisAssist _acquisAssist = new IeAcquisAssist();
                _acquisAssist.Decode(frame, cursor, context);
                this.OptionalacquisAssist = _acquisAssist; //acquisAssist
            }

            if (this.bOpt_realTimeIntegrity == 1) //Optional realTimeIntegrity
            {
                IeSeqOf_BadSatelliteSet _realTimeIntegrity = new IeSeqOf_BadSatelliteSet();
                _realTimeIntegrity.Decode(frame, cursor, context);
                this.OptionalrealTimeIntegrity = _realTimeIntegrity; //realTimeIntegrity
            }
        }

    }
}

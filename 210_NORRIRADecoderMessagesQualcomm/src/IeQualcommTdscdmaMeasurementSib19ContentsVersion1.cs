using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQualcommTdscdmaMeasurementSib19ContentsVersion1 {
        private ReadOnlyCollection<IeInterFreqPriorityInfo> m_interFreqPriorityInfo;
        private ReadOnlyCollection<IeInterRatGsmPriorityInfo> m_interRatGsmPriorityInfo;
        private ReadOnlyCollection<IeInterRatEutraPriorityInfo> m_interRatEutraPriorityInfo;

        public SrchState SrchState { get; internal set; }
        
        public byte NumInterFreqPriorities { get; internal set; }
        
        public byte NumGsmPriorities { get; internal set; }
        
        public byte NumEutraPriorities { get; internal set; }

        public IeServingCellPriorityInfo ServingCellPriorityInfo { get; internal set; }

        public ReadOnlyCollection<IeInterFreqPriorityInfo> InterFreqPriorityInfo { 
            get {
                if (this.m_interFreqPriorityInfo == null) {
                    this.m_interFreqPriorityInfo = new ReadOnlyCollection<IeInterFreqPriorityInfo>(new List<IeInterFreqPriorityInfo>());
                }
                return this.m_interFreqPriorityInfo;
            }
            internal set {
                this.m_interFreqPriorityInfo = value;
            }
        }
        
        public ReadOnlyCollection<IeInterRatGsmPriorityInfo> InterRatGsmPriorityInfo {
            get {
                if (this.m_interRatGsmPriorityInfo == null) {
                    this.m_interRatGsmPriorityInfo = new ReadOnlyCollection<IeInterRatGsmPriorityInfo>(new List<IeInterRatGsmPriorityInfo>());
                }
                return this.m_interRatGsmPriorityInfo;
            }
            internal set {
                this.m_interRatGsmPriorityInfo = value;
            }
        }
        
        public ReadOnlyCollection<IeInterRatEutraPriorityInfo> InterRatEutraPriorityInfo { 
            get {
                if (this.m_interRatEutraPriorityInfo == null) {
                    this.m_interRatEutraPriorityInfo = new ReadOnlyCollection<IeInterRatEutraPriorityInfo>(new List<IeInterRatEutraPriorityInfo>());
                }
                return this.m_interRatEutraPriorityInfo;
            }
            internal set {
                this.m_interRatEutraPriorityInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // SrchState
            this.SrchState = (SrchState)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            // NumCarrierFreqFDD
            // unmapped: byte NumCarrierFreqFDD
            cursor.Move((int)16);

            // NumInterFreqPriorities
            this.NumInterFreqPriorities = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            // NumGsmPriorities
            this.NumGsmPriorities = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            // NumEutraPriorities
            this.NumEutraPriorities = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            cursor.Move((int)8);

            // ServingCellPriorityInfo
            IeServingCellPriorityInfo servingCellPriorityInfo = new IeServingCellPriorityInfo();
            servingCellPriorityInfo.Decode(frame, cursor, context);
            this.ServingCellPriorityInfo = servingCellPriorityInfo;

            // InterFreqPriorityInfo
            var interFreqPriorityInfoArraySize = this.NumInterFreqPriorities > 256 ? 256 : this.NumInterFreqPriorities;
            var interFreqPriorityInfoArray = new List<IeInterFreqPriorityInfo>(interFreqPriorityInfoArraySize);
            for (var i = 0; i < 256 && i < this.NumInterFreqPriorities; i++) {
                var obj = new IeInterFreqPriorityInfo();
                obj.Decode(frame, cursor, context);
                interFreqPriorityInfoArray.Add(obj);
            }
            this.InterFreqPriorityInfo = new ReadOnlyCollection<IeInterFreqPriorityInfo>(interFreqPriorityInfoArray);

            // InterRatGsmPriorityInfo
            var interRatGsmPriorityInfoArraySize = this.NumGsmPriorities > 256 ? 256 : this.NumGsmPriorities;
            var interRatGsmPriorityInfoArray = new List<IeInterRatGsmPriorityInfo>(interRatGsmPriorityInfoArraySize);
            for (var i = 0; i < 256 && i < this.NumGsmPriorities; i++) {
                var obj = new IeInterRatGsmPriorityInfo();
                obj.Decode(frame, cursor, context);
                interRatGsmPriorityInfoArray.Add(obj);
            }
            this.InterRatGsmPriorityInfo = new ReadOnlyCollection<IeInterRatGsmPriorityInfo>(interRatGsmPriorityInfoArray);

            // InterRatEutraPriorityInfo
            var interRatEutraPriorityInfoArraySize = this.NumEutraPriorities > 256 ? 256 : this.NumEutraPriorities;
            var interRatEutraPriorityInfoArray = new List<IeInterRatEutraPriorityInfo>(interRatEutraPriorityInfoArraySize);
            for (var i = 0; i < 256 && i < this.NumEutraPriorities; i++) {
                var obj = new IeInterRatEutraPriorityInfo();
                obj.Decode(frame, cursor, context);
                interRatEutraPriorityInfoArray.Add(obj);
            }
            this.InterRatEutraPriorityInfo = new ReadOnlyCollection<IeInterRatEutraPriorityInfo>(interRatEutraPriorityInfoArray);
        }
    }
}

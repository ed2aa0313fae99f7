using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm MulticarrierPowerFrame: ID (0x1106 / 0x110F)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommMulticarrierPowerFrame
    {
        /// <summary>
        ///  ID for this carrier. Each packet decodes to a different carrier.
        /// </summary>
        private IeQualcommClientId carrierId;
      
        /// <summary>
        /// Phone power
        /// </summary>
        private IeQualcommPowerInformation powerInfo;
      
        /// <summary>
        /// Open-loop transmit power
        /// </summary>
        private IeQualcommPowerValue_dB_x256 txOpenLoopPower;
      
        /// <summary>
        /// Closed-loop transmit power adjustment
        /// </summary>
        private IeQualcommPowerValue_dB_x256 txClosedLoopAdjust;
      
        /// <summary>
        /// Pilot transmit power
        /// </summary>
        private IeQualcommPowerValue_dB_x256 txPilotPower;
      
        /// <summary>
        /// Total transmit power
        /// </summary>
        private IeQualcommPowerValue_dB_x256 txTotalPower;
      
        /// <summary>
        /// Receive AGC for diversity, path 0
        /// </summary>
        private IeQualcommPowerValue_dB_x256 rxAgc0;
      
        /// <summary>
        /// Receive AGC for diversity, path 1
        /// </summary>
        private IeQualcommPowerValue_dB_x256 rxAgc1;
      /// <summary>
      ///  ID for this carrier. Each packet decodes to a different carrier.
      /// </summary>
      public IeQualcommClientId CarrierId
      {
        get { return this.carrierId; }
        internal set { this.carrierId = value; }
      }
    
      /// <summary>
      /// Phone power
      /// </summary>
      public IeQualcommPowerInformation PowerInfo
      {
        get { return this.powerInfo; }
        internal set { this.powerInfo = value; }
      }
    
      /// <summary>
      /// Open-loop transmit power
      /// </summary>
      public IeQualcommPowerValue_dB_x256 TxOpenLoopPower
      {
        get { return this.txOpenLoopPower; }
        internal set { this.txOpenLoopPower = value; }
      }
    
      /// <summary>
      /// Closed-loop transmit power adjustment
      /// </summary>
      public IeQualcommPowerValue_dB_x256 TxClosedLoopAdjust
      {
        get { return this.txClosedLoopAdjust; }
        internal set { this.txClosedLoopAdjust = value; }
      }
    
      /// <summary>
      /// Pilot transmit power
      /// </summary>
      public IeQualcommPowerValue_dB_x256 TxPilotPower
      {
        get { return this.txPilotPower; }
        internal set { this.txPilotPower = value; }
      }
    
      /// <summary>
      /// Total transmit power
      /// </summary>
      public IeQualcommPowerValue_dB_x256 TxTotalPower
      {
        get { return this.txTotalPower; }
        internal set { this.txTotalPower = value; }
      }
    
      /// <summary>
      /// Receive AGC for diversity, path 0
      /// </summary>
      public IeQualcommPowerValue_dB_x256 RxAGC0
      {
        get { return this.rxAgc0; }
        internal set { this.rxAgc0 = value; }
      }
    
      /// <summary>
      /// Receive AGC for diversity, path 1
      /// </summary>
      public IeQualcommPowerValue_dB_x256 RxAGC1
      {
        get { return this.rxAgc1; }
        internal set { this.rxAgc1 = value; }
      }
      /// <summary>
      /// Decodes the current instance from the specified data frame and buffer position.
      /// </summary>
      /// <param name="frame">The source data frame.</param>
      /// <param name="cursor">The buffer position to start decoding, in bytes. This value is incremented by the number of bytes decoded.</param>
      /// <param name="context">The decoder context.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
/*>>*/IeQualcommClientId CarrierId = new IeQualcommClientId();
/*>>*/CarrierId.Decode(frame, cursor, context);
/*>>*/this.CarrierId = CarrierId;
/*>>*/IeQualcommPowerInformation PowerInfo = new IeQualcommPowerInformation();
/*>>*/PowerInfo.Decode(frame, cursor, context);
/*>>*/this.PowerInfo = PowerInfo;
/*>>*/IeQualcommPowerValue_dB_x256 TxOpenLoopPower = new IeQualcommPowerValue_dB_x256();
/*>>*/TxOpenLoopPower.Decode(frame, cursor, context);
/*>>*/this.TxOpenLoopPower = TxOpenLoopPower;
/*>>*/IeQualcommPowerValue_dB_x256 TxClosedLoopAdjust = new IeQualcommPowerValue_dB_x256();
/*>>*/TxClosedLoopAdjust.Decode(frame, cursor, context);
/*>>*/this.TxClosedLoopAdjust = TxClosedLoopAdjust;
/*>>*/IeQualcommPowerValue_dB_x256 TxPilotPower = new IeQualcommPowerValue_dB_x256();
/*>>*/TxPilotPower.Decode(frame, cursor, context);
/*>>*/this.TxPilotPower = TxPilotPower;
/*>>*/IeQualcommPowerValue_dB_x256 TxTotalPower = new IeQualcommPowerValue_dB_x256();
/*>>*/TxTotalPower.Decode(frame, cursor, context);
/*>>*/this.TxTotalPower = TxTotalPower;
/*>>*/IeQualcommPowerValue_dB_x256 RxAGC0 = new IeQualcommPowerValue_dB_x256();
/*>>*/RxAGC0.Decode(frame, cursor, context);
/*>>*/this.RxAGC0 = RxAGC0;
/*>>*/IeQualcommPowerValue_dB_x256 RxAGC1 = new IeQualcommPowerValue_dB_x256();
/*>>*/RxAGC1.Decode(frame, cursor, context);
/*>>*/this.RxAGC1 = RxAGC1;
      }
    }

}

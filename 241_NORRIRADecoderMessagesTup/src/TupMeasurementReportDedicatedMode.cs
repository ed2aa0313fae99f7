using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Tup {
  /// <summary>
  /// A class representing messages of type
  /// 
  /// Measurement Report - Dedicated Mode
  /// 
  /// </summary>
  [MessageAttribute(MessageIdentity.TupMeasurementReportDedicatedMode)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("Measurement Report - Dedicated Mode")]
  [ParentMessageAttribute(MessageIdentity.TupMessagingSignaling, typeof(TupMessage))]
  [Serializable()]
  public class TupMeasurementReportDedicatedMode : TupMessage {
    private byte m_timingAdvance;
    private byte m_commandedTxPower;
    private byte m_actualTxPower;
    private byte m_maxRltc;
    private byte m_currentRltc;
    private IeTupSignalStrengthValueShort7Bit m_rxLevFull;
    private IeTupSignalStrengthValueShort7Bit m_rxLevSub;
    private byte m_rxQualFull;
    private byte m_rxQualSub;
    private TupMeasurementReportDedicatedMode.TagNEIGHBOURS m_optionalNeighbours;
    
    /// <summary>
    /// Standard Message Factory method.
    /// 
    /// For internal use only.
    /// Use IMessageFactory interface instead (through Framework.CreateMessage()).
    /// </summary>
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupMeasurementReportDedicatedMode));
    }
    
    /// <summary>
    /// Standard Message Factory method.
    /// 
    /// For internal use only.
    /// Use IMessageFactory interface instead (through Framework.CreateMessage()).
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
      return new TupMeasurementReportDedicatedMode(identity, data);
    }
    
    /// <summary>
    /// Constructor invoked by MessageFactory to create instances
    /// of this message type.
    /// 
    /// DO NOT CALL THIS CONSTRUCTOR DIRECTLY!
    /// USE Framework.CreateMessage() INSTEAD!
    /// </summary>
    protected TupMeasurementReportDedicatedMode(MessageIdentity identity, Frame data) : 
        base(identity, data) {
    }
    
    /// <summary>
    ///Timing Advance
    /// </summary>
    public byte TimingAdvance {
      get {
        return this.m_timingAdvance;
      }
      internal set {
        this.m_timingAdvance = value;
      }
    }
    
    /// <summary>
    ///Commanded Tx Power
    /// </summary>
    public byte CommandedTxPower {
      get {
        return this.m_commandedTxPower;
      }
      internal set {
        this.m_commandedTxPower = value;
      }
    }
    
    /// <summary>
    ///Actual Tx Power
    /// </summary>
    public byte ActualTxPower {
      get {
        return this.m_actualTxPower;
      }
      internal set {
        this.m_actualTxPower = value;
      }
    }
    
    /// <summary>
    ///MaxRltc
    /// </summary>
    public byte MaxRltc {
      get {
        return this.m_maxRltc;
      }
      internal set {
        this.m_maxRltc = value;
      }
    }
    
    /// <summary>
    ///CurrentRltc
    /// </summary>
    public byte CurrentRltc {
      get {
        return this.m_currentRltc;
      }
      internal set {
        this.m_currentRltc = value;
      }
    }
    
    /// <summary>
    ///RxLevFull
    /// </summary>
    public IeTupSignalStrengthValueShort7Bit RxLevFull {
      get {
        return this.m_rxLevFull;
      }
      internal set {
        this.m_rxLevFull = value;
      }
    }
    
    /// <summary>
    ///RxLevSub;
    /// </summary>
    public IeTupSignalStrengthValueShort7Bit RxLevSub {
      get {
        return this.m_rxLevSub;
      }
      internal set {
        this.m_rxLevSub = value;
      }
    }
    
    /// <summary>
    ///RxQualFull
    /// </summary>
    public byte RxQualFull {
      get {
        return this.m_rxQualFull;
      }
      internal set {
        this.m_rxQualFull = value;
      }
    }
    
    /// <summary>
    ///RxQualSub
    /// </summary>
    public byte RxQualSub {
      get {
        return this.m_rxQualSub;
      }
      internal set {
        this.m_rxQualSub = value;
      }
    }
    
    /// <summary>
    ///NEIGHBOURS
    /// </summary>
    public TupMeasurementReportDedicatedMode.TagNEIGHBOURS OptionalNEIGHBOURS {
      get {
        return this.m_optionalNeighbours;
      }
      internal set {
        this.m_optionalNeighbours = value;
      }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      {
        byte timingAdvance = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        this.TimingAdvance = timingAdvance;
        byte commandedTxPower = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.CommandedTxPower = commandedTxPower;
        byte actualTxPower = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        this.ActualTxPower = actualTxPower;
        byte maxRltc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        this.MaxRltc = maxRltc;
        byte currentRltc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        this.CurrentRltc = currentRltc;
        IeTupSignalStrengthValueShort7Bit rxLevFull = new IeTupSignalStrengthValueShort7Bit();
        rxLevFull.Decode(frame, cursor, context);
        this.RxLevFull = rxLevFull;
        IeTupSignalStrengthValueShort7Bit rxLevSub = new IeTupSignalStrengthValueShort7Bit();
        rxLevSub.Decode(frame, cursor, context);
        this.RxLevSub = rxLevSub;
        byte rxQualFull = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        this.RxQualFull = rxQualFull;
        byte rxQualSub = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        this.RxQualSub = rxQualSub;
        cursor.Move(1);
        if (cursor.BitsLeft > 0) {
          TupMeasurementReportDedicatedMode.TagNEIGHBOURS neighbours = new TupMeasurementReportDedicatedMode.TagNEIGHBOURS();
          neighbours.Decode(frame, cursor, context);
          this.OptionalNEIGHBOURS = neighbours;
        }
      }
    }
    
    /// <summary>
    ///NEIGHBOURS
    /// </summary>
    /// <internalOnly/>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class TagNEIGHBOURS {
      private ReadOnlyCollection< TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement> m_neighbours;
      
      public ReadOnlyCollection< TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement> Neighbours {
        get {
          if ((this.m_neighbours == null)) {
            this.m_neighbours = new ReadOnlyCollection<TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement>(new List<TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement>());
          }
          return this.m_neighbours;
        }
        internal set {
          this.m_neighbours = value;
        }
      }
      
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        const int maxCount = 32;
        List <TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement> elements = new List<TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement>(maxCount);
        for (int i = 0; (i < maxCount); i = (i + 1)) {
          if ((cursor.BitsLeft <= 0)) {
            break;
          }
          TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement element = new TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement();
          element.Decode(frame, cursor, context);
          elements.Add(element);
        }
        this.Neighbours = new ReadOnlyCollection<TupMeasurementReportDedicatedMode.TagNEIGHBOURS.NeighboursElement>(elements);
      }
      
      /// <internalOnly/>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable()]
      public class NeighboursElement {
        private IeTupGsmArfcn m_neighborArfcn;
        private IeTupSignalStrengthValueShort7Bit m_neighborSignalStrength;
        private IeTupBsic_7Bit m_neighborBsic;
        
        /// <summary>
        ///neighborArfcn
        /// </summary>
        public IeTupGsmArfcn neighborArfcn {
          get {
            return this.m_neighborArfcn;
          }
          internal set {
            this.m_neighborArfcn = value;
          }
        }
        
        /// <summary>
        ///neighborSignalStrength
        /// </summary>
        public IeTupSignalStrengthValueShort7Bit neighborSignalStrength {
          get {
            return this.m_neighborSignalStrength;
          }
          internal set {
            this.m_neighborSignalStrength = value;
          }
        }
        
        /// <summary>
        ///neighborBsic
        /// </summary>
        public IeTupBsic_7Bit neighborBsic {
          get {
            return this.m_neighborBsic;
          }
          internal set {
            this.m_neighborBsic = value;
          }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          {
            IeTupGsmArfcn arfcn = new IeTupGsmArfcn();
            arfcn.Decode(frame, cursor, context);
            this.neighborArfcn = arfcn;
            IeTupSignalStrengthValueShort7Bit signalStrength = new IeTupSignalStrengthValueShort7Bit();
            signalStrength.Decode(frame, cursor, context);
            this.neighborSignalStrength = signalStrength;
            IeTupBsic_7Bit bsic = new IeTupBsic_7Bit();
            bsic.Decode(frame, cursor, context);
            this.neighborBsic = bsic;
          }
        }
      }
    }
  }
}

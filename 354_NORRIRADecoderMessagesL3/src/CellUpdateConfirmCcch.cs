/*
 * Decodes one downlink message type, marked by the Message and ParentMessage attributes as a child
 * of WcdmaRrcCcchDownlinkMessage, into a tree of nested classes that follows its bit layout. After
 * the base class decodes its share, DecodeMessage reads a selector that picks either the Tagr3
 * body or the Taglater_than_r3 body. Taglater_than_r3 then steps down a ladder of
 * critical-extensions selectors, and at each rung one choice gives a revision body (r4 through
 * r11) and the other goes one level deeper. Inside each body an IeAsn1OptionalBitmap is read
 * first, and its flags decide which optional parts and extension containers follow. Every Decode
 * call reads from the same Cursor, so the order of calls is the order of fields in the frame.
 * Branches that are not taken leave their properties null.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3 {
  /// <summary>
  /// ParentMessage names the same type this class derives from, and DecisplayName supplies the
  /// label "Cell Update Confirm (DL-CCCH)"; base.DecodeMessage runs before this type reads any bits
  /// of its own.
  /// </summary>
  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Reflection.Obfuscation(Feature="renaming", Exclude=true), Message(MessageIdentity.CellUpdateConfirmCcch), DisplayName("Cell Update Confirm (DL-CCCH)"), ParentMessage(0, typeof(WcdmaRrcCcchDownlinkMessage))]
  public class CellUpdateConfirmCcch : WcdmaRrcCcchDownlinkMessage {
    /// <summary>
    /// Ignores cursor and context and always passes this class's Type to
    /// DecodedMessage.InternalCreateMessage together with the manager and frame, so no bits are
    /// inspected here and any call yields this message type.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
      // The manager and data go through unchanged; the choice of type is fixed by typeof rather
      // than derived from the frame.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(CellUpdateConfirmCcch));
    }
    
    /// <summary>
    /// Factory paired with the protected constructor: it only builds the instance for the given
    /// identity and frame, and field decoding is left to DecodeMessage.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame data) {
      return new CellUpdateConfirmCcch(identity, data);
    }
    
    /// <summary>
    /// Protected, so outside code gets instances from CreateMessage; it forwards both arguments to
    /// the base and sets nothing itself, so every property below stays null or zero until
    /// DecodeMessage runs.
    /// </summary>
    protected CellUpdateConfirmCcch(MessageIdentity identity, Frame data) : base(identity, data) {}
    
    /// <summary>
    /// Top-level selector filled in by DecodeMessage: 0 fills Optionalr3, 1 fills
    /// Optionallater_than_r3, and any other value leaves both null.
    /// </summary>
    public byte _choice_2 { get; internal set; }
    public Tagr3 Optionalr3 { get; internal set; }
    /// <summary>
    /// Non-null only when _choice_2 was 1 and the nested Decode completed without throwing.
    /// </summary>
    public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }
    
    /// <summary>
    /// Entry point for field decoding; the order of base call, selector read and branch decode
    /// fixes where each field is expected in the frame.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      // Must run first: the base shares the same cursor, so anything it reads sits ahead of the
      // selector in the bit order, and moving this call would shift every read below.
      base.DecodeMessage(frame, cursor, context);
      // Reads the selector from frame.Data at the shared cursor with a width argument of 1 and
      // narrows the result to a byte before the switch.
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2) {
        case 0:
        // Each branch builds the nested object, lets it consume its bits, and assigns it only
        // after Decode returns, so a Decode that throws leaves the property null rather than
        // half-filled.
        var o1 = new Tagr3();
        o1.Decode(frame, cursor, context);
        Optionalr3 = o1;
        break;
        case 1:
        var o2 = new Taglater_than_r3();
        o2.Decode(frame, cursor, context);
        Optionallater_than_r3 = o2;
        break;
        // Any selector value other than 0 or 1 decodes nothing further and raises no error; both
        // branch properties stay null and the cursor is left just after the selector.
        default:
        break;
      }
    }
    
    /// <summary>
    /// Body for selector 0: a one-flag presence bitmap, then the U-RNTI and the r3 IE group, which
    /// are decoded unconditionally, then the extension container only if flag 0 is set.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagr3 {
      /// <summary>
      /// Holds the presence flags as read; kept so callers can see which optional parts the frame
      /// declared, not only which objects ended up non-null.
      /// </summary>
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
      public IeU_RNTI u_RNTI { get; internal set; }
      public IeCellUpdateConfirm_r3_IEs cellUpdateConfirm_r3 { get; internal set; }
      public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
      
      /// <summary>
      /// Reads in fixed order: bitmap, U-RNTI, r3 IEs, then the optional container; each step
      /// starts where the previous one left the shared cursor.
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        var flags = new IeAsn1OptionalBitmap();
        // Flag count 1: the bitmap carries just the presence bit for
        // OptionallaterNonCriticalExtensions, and it is read before the mandatory fields, so that
        // bit comes ahead of them in the frame.
        flags.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagsr3 = flags;
        var rnti = new IeU_RNTI();
        // Mandatory here, unlike in Taglater_than_r3 where the U-RNTI is read before any selector
        // and with no bitmap in front of it.
        rnti.Decode(frame, cursor, context);
        u_RNTI = rnti;
        var ies = new IeCellUpdateConfirm_r3_IEs();
        ies.Decode(frame, cursor, context);
        cellUpdateConfirm_r3 = ies;
        // With flag 0 clear the container is absent: OptionallaterNonCriticalExtensions stays null
        // and this object consumes no bits after the r3 IEs.
        if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0)) {
          var next = new TaglaterNonCriticalExtensions();
          next.Decode(frame, cursor, context);
          OptionallaterNonCriticalExtensions = next;
        }
      }
      
      /// <summary>
      /// Extension container under r3 with no mandatory parts: flag 0 gates the r3 add-ext bit
      /// string and flag 1 gates the v4b0 container.
      /// </summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TaglaterNonCriticalExtensions {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
        public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_CCCH_r3_add_ext { get; internal set; }
        public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
        
        /// <summary>
        /// Both optional parts depend on a single two-flag bitmap read up front, so the flags must
        /// be known before either part's bits can be located.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          var flags = new IeAsn1OptionalBitmap();
          // Two flags are read together before either part; for example flag 0 clear and flag 1
          // set skip the bit string and start Tagv4b0NonCriticalExtensions right after the bitmap.
          flags.Decode(frame, cursor, context, 2);
          BitmapOfOptionalFlagslaterNonCriticalExtensions = flags;
          if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
            var addExt = new IeAsn1PerDynamicBitString();
            // The add-ext field is decoded as an IeAsn1PerDynamicBitString and kept as that
            // object; unlike the r7 add-ext further down, its content is not parsed into IEs here.
            addExt.Decode(frame, cursor, context);
            OptionalcellUpdateConfirm_CCCH_r3_add_ext = addExt;
          }
          // Tested independently of flag 0 but after it, because when both parts are present the
          // add-ext bits come first in the frame.
          if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1)) {
            var next = new Tagv4b0NonCriticalExtensions();
            next.Decode(frame, cursor, context);
            Optionalv4b0NonCriticalExtensions = next;
          }
        }
        
        /// <summary>
        /// The v-named containers from here on share one pattern: a one-flag bitmap, a mandatory IE
        /// group, then the next container only when flag 0 is set; the chain ends at an empty
        /// TagnonCriticalExtensions class.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv4b0NonCriticalExtensions {
          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
          public IeCellUpdateConfirm_v4b0ext_IEs cellUpdateConfirm_v4b0ext { get; internal set; }
          public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
          
          /// <summary>
          /// The IE group is decoded whenever this container exists, since its presence was already
          /// decided by flag 1 of the parent bitmap.
          /// </summary>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            var flags = new IeAsn1OptionalBitmap();
            flags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagsv4b0NonCriticalExtensions = flags;
            var ies = new IeCellUpdateConfirm_v4b0ext_IEs();
            ies.Decode(frame, cursor, context);
            cellUpdateConfirm_v4b0ext = ies;
            // Flag 0 gates Tagv590NonCriticalExtensions; when it is clear the chain stops at this
            // level and every deeper property stays null.
            if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
              var next = new Tagv590NonCriticalExtensions();
              next.Decode(frame, cursor, context);
              Optionalv590NonCriticalExtensions = next;
            }
          }
          
          /// <summary>
          /// Same shape as Tagv590NonCriticalExtensions_1 on the r4 path; they are separate classes
          /// because they nest in different branches, but both decode an
          /// IeCellUpdateConfirm_v590ext_IEs followed by an optional v5d0 container.
          /// </summary>
          [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class Tagv590NonCriticalExtensions {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
            public IeCellUpdateConfirm_v590ext_IEs cellUpdateConfirm_v590ext { get; internal set; }
            public Tagv5d0NonCriticalExtenstions Optionalv5d0NonCriticalExtenstions { get; internal set; }
            
            /// <summary>
            /// Bitmap, mandatory v590 IEs, optional v5d0 container, in that order on the shared
            /// cursor.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
              var flags = new IeAsn1OptionalBitmap();
              flags.Decode(frame, cursor, context, 1);
              BitmapOfOptionalFlagsv590NonCriticalExtensions = flags;
              var ies = new IeCellUpdateConfirm_v590ext_IEs();
              ies.Decode(frame, cursor, context);
              cellUpdateConfirm_v590ext = ies;
              // Only a set flag 0 moves decoding one link further; the v5d0 container is never
              // read on its own without this v590 container before it.
              if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                var next = new Tagv5d0NonCriticalExtenstions();
                next.Decode(frame, cursor, context);
                Optionalv5d0NonCriticalExtenstions = next;
              }
            }
            
            /// <summary>
            /// Next link on the r3 path: the v5d0 IE group is read unconditionally once this
            /// container exists, and flag 0 then gates the v690 container.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv5d0NonCriticalExtenstions {
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
              public IeCellUpdateConfirm_v5d0ext_IEs cellUpdateConfirm_v5d0ext { get; internal set; }
              public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
              
              /// <summary>
              /// Same three-step order as the containers above it: bitmap, IE group, optional next
              /// link.
              /// </summary>
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                var flags = new IeAsn1OptionalBitmap();
                flags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = flags;
                var ies = new IeCellUpdateConfirm_v5d0ext_IEs();
                ies.Decode(frame, cursor, context);
                cellUpdateConfirm_v5d0ext = ies;
                if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0)) {
                  var next = new Tagv690NonCriticalExtensions();
                  next.Decode(frame, cursor, context);
                  Optionalv690NonCriticalExtensions = next;
                }
              }
              
              /// <summary>
              /// Last container with content on the r3 path; its flag 0 gates only the empty
              /// terminator.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagv690NonCriticalExtensions {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                public IeCellUpdateConfirm_v690ext_IEs cellUpdateConfirm_v690ext { get; internal set; }
                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                  var flags = new IeAsn1OptionalBitmap();
                  flags.Decode(frame, cursor, context, 1);
                  BitmapOfOptionalFlagsv690NonCriticalExtensions = flags;
                  var ies = new IeCellUpdateConfirm_v690ext_IEs();
                  ies.Decode(frame, cursor, context);
                  cellUpdateConfirm_v690ext = ies;
                  // A set flag here yields a non-null OptionalnonCriticalExtensions but reads
                  // nothing more, because the terminator's Decode is empty.
                  if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                    var next = new TagnonCriticalExtensions();
                    next.Decode(frame, cursor, context);
                    OptionalnonCriticalExtensions = next;
                  }
                }
                
                /// <summary>
                /// Terminator of the r3 extension chain; it holds no fields.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions {
                  /// <summary>
                  /// Reads no bits, so a non-null instance records only that the preceding flag was
                  /// set.
                  /// </summary>
                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                }
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Body for selector 1. It has no presence bitmap: the U-RNTI and the transaction identifier
    /// are read first, then a selector picks the r4 body or the first critical-extensions level.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Taglater_than_r3 {
      public IeU_RNTI u_RNTI { get; internal set; }
      public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
      public byte _choice_4 { get; internal set; }
      public Tagr4 Optionalr4 { get; internal set; }
      public TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }
      
      /// <summary>
      /// Both mandatory fields must be decoded before _choice_4, because the selector sits after
      /// them in the frame.
      /// </summary>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        var rnti = new IeU_RNTI();
        rnti.Decode(frame, cursor, context);
        u_RNTI = rnti;
        var transactionId = new IeRRC_TransactionIdentifier();
        transactionId.Decode(frame, cursor, context);
        rrc_TransactionIdentifier = transactionId;
        // Second selector, read with the same width argument of 1 as _choice_2: 0 chooses
        // Optionalr4, 1 chooses OptionalcriticalExtensions.
        _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (_choice_4) {
          case 0:
          var r4 = new Tagr4();
          r4.Decode(frame, cursor, context);
          Optionalr4 = r4;
          break;
          case 1:
          var critical = new TagcriticalExtensions();
          critical.Decode(frame, cursor, context);
          OptionalcriticalExtensions = critical;
          break;
          // Any other value leaves both Optionalr4 and OptionalcriticalExtensions null, with the
          // U-RNTI and transaction identifier still filled in.
          default:
          break;
        }
      }
      
      /// <summary>
      /// r4 body: a one-flag bitmap, the mandatory r4 IE group, then the v4d0 container if flag 0
      /// is set; there is no add-ext bit string at this level, it sits inside
      /// Tagv4d0NonCriticalExtensions instead.
      /// </summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagr4 {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }
        public IeCellUpdateConfirm_r4_IEs cellUpdateConfirm_r4 { get; internal set; }
        public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }
        
        /// <summary>
        /// Bitmap first, then IEs, then the optional container, the same order Tagr3 uses minus the
        /// U-RNTI.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          var flags = new IeAsn1OptionalBitmap();
          flags.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlagsr4 = flags;
          var ies = new IeCellUpdateConfirm_r4_IEs();
          ies.Decode(frame, cursor, context);
          cellUpdateConfirm_r4 = ies;
          if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0)) {
            var next = new Tagv4d0NonCriticalExtensions();
            next.Decode(frame, cursor, context);
            Optionalv4d0NonCriticalExtensions = next;
          }
        }
        
        /// <summary>
        /// Counterpart of TaglaterNonCriticalExtensions on the r4 path: no mandatory fields, flag 0
        /// gates the r4 add-ext bit string and flag 1 gates the v590 container.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv4d0NonCriticalExtensions {
          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }
          public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_CCCH_r4_add_ext { get; internal set; }
          public Tagv590NonCriticalExtensions_1 Optionalv590NonCriticalExtensions_1 { get; internal set; }
          
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            var flags = new IeAsn1OptionalBitmap();
            // With both flags set the frame holds bitmap, bit string, then the v590 container, in
            // that order; with neither set this container ends right after its bitmap.
            flags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlagsv4d0NonCriticalExtensions = flags;
            if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
              var addExt = new IeAsn1PerDynamicBitString();
              addExt.Decode(frame, cursor, context);
              OptionalcellUpdateConfirm_CCCH_r4_add_ext = addExt;
            }
            // Checked after the bit string so the v590 container starts where the add-ext bits
            // end.
            if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1)) {
              var next = new Tagv590NonCriticalExtensions_1();
              next.Decode(frame, cursor, context);
              Optionalv590NonCriticalExtensions_1 = next;
            }
          }
          
          /// <summary>
          /// From here the r4 path repeats the r3 path's v590, v5d0 and v690 containers with the
          /// same IE types; the _1 suffix keeps the class names distinct within the enclosing
          /// types.
          /// </summary>
          [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class Tagv590NonCriticalExtensions_1 {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
            public IeCellUpdateConfirm_v590ext_IEs cellUpdateConfirm_v590ext { get; internal set; }
            public Tagv5d0NonCriticalExtenstions_1 Optionalv5d0NonCriticalExtenstions_1 { get; internal set; }
            
            /// <summary>
            /// Bitmap, mandatory v590 IEs, then Tagv5d0NonCriticalExtenstions_1 only when flag 0 is
            /// set.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
              var flags = new IeAsn1OptionalBitmap();
              flags.Decode(frame, cursor, context, 1);
              BitmapOfOptionalFlagsv590NonCriticalExtensions = flags;
              var ies = new IeCellUpdateConfirm_v590ext_IEs();
              ies.Decode(frame, cursor, context);
              cellUpdateConfirm_v590ext = ies;
              if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                var next = new Tagv5d0NonCriticalExtenstions_1();
                next.Decode(frame, cursor, context);
                Optionalv5d0NonCriticalExtenstions_1 = next;
              }
            }
            
            /// <summary>
            /// Same layout as Tagv5d0NonCriticalExtenstions on the r3 path, read with the same IE
            /// type.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv5d0NonCriticalExtenstions_1 {
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
              public IeCellUpdateConfirm_v5d0ext_IEs cellUpdateConfirm_v5d0ext { get; internal set; }
              public Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 { get; internal set; }
              
              /// <summary>
              /// Flag 0 of this container gates the v690 link; clear leaves
              /// Optionalv690NonCriticalExtensions_1 null.
              /// </summary>
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                var flags = new IeAsn1OptionalBitmap();
                flags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = flags;
                var ies = new IeCellUpdateConfirm_v5d0ext_IEs();
                ies.Decode(frame, cursor, context);
                cellUpdateConfirm_v5d0ext = ies;
                if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0)) {
                  var next = new Tagv690NonCriticalExtensions_1();
                  next.Decode(frame, cursor, context);
                  Optionalv690NonCriticalExtensions_1 = next;
                }
              }
              
              /// <summary>
              /// Last container with content on the r4 path; its flag gates only the empty
              /// terminator.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagv690NonCriticalExtensions_1 {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
                public IeCellUpdateConfirm_v690ext_IEs cellUpdateConfirm_v690ext { get; internal set; }
                public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                  var flags = new IeAsn1OptionalBitmap();
                  flags.Decode(frame, cursor, context, 1);
                  BitmapOfOptionalFlagsv690NonCriticalExtensions = flags;
                  var ies = new IeCellUpdateConfirm_v690ext_IEs();
                  ies.Decode(frame, cursor, context);
                  cellUpdateConfirm_v690ext = ies;
                  if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                    var next = new TagnonCriticalExtensions_1();
                    next.Decode(frame, cursor, context);
                    OptionalnonCriticalExtensions_1 = next;
                  }
                }
                
                /// <summary>
                /// Empty terminator for the r4 chain; a non-null instance only records the flag.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions_1 {
                  /// <summary>
                  /// Consumes no bits.
                  /// </summary>
                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                }
              }
            }
          }
        }
      }
      
      /// <summary>
      /// First level of the critical-extensions ladder. Each level reads one selector: 0 decodes
      /// that level's revision body and 1 goes down to the next level. Example: to reach Tagr7,
      /// _choice_2 and _choice_4 must be 1, then _choice_6 and _choice_8 read 1 and _choice_10
      /// reads 0.
      /// </summary>
      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagcriticalExtensions {
        /// <summary>
        /// Selector for this level: 0 fills Optionalr5, 1 fills OptionalcriticalExtensions_1.
        /// </summary>
        public byte _choice_6 { get; internal set; }
        public Tagr5 Optionalr5 { get; internal set; }
        public TagcriticalExtensions_1 OptionalcriticalExtensions_1 { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
          // As with the other selectors, a value other than 0 or 1 stops decoding at this level
          // with both properties null.
          _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          switch (_choice_6) {
            case 0:
            var r5 = new Tagr5();
            r5.Decode(frame, cursor, context);
            Optionalr5 = r5;
            break;
            case 1:
            var critical = new TagcriticalExtensions_1();
            critical.Decode(frame, cursor, context);
            OptionalcriticalExtensions_1 = critical;
            break;
            default:
            break;
          }
        }
        
        /// <summary>
        /// r5 body: a two-flag bitmap read before the mandatory r5 IE group; flag 0 gates the
        /// add-ext bit string and flag 1 the v5d0 container, both read after the IE group. From r5
        /// onward each revision body carries its add-ext flag in its own bitmap.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr5 {
          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; }
          public IeCellUpdateConfirm_r5_IEs cellUpdateConfirm_r5 { get; internal set; }
          public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_CCCH_r5_add_ext { get; internal set; }
          public Tagv5d0NonCriticalExtenstions_2 Optionalv5d0NonCriticalExtenstions_2 { get; internal set; }
          
          /// <summary>
          /// The bitmap comes before the IEs even though both flags concern parts that come after
          /// them.
          /// </summary>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            var flags = new IeAsn1OptionalBitmap();
            // Two flags because both optional parts hang off this body; if neither is set,
            // decoding of this branch ends right after the r5 IEs.
            flags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlagsr5 = flags;
            var ies = new IeCellUpdateConfirm_r5_IEs();
            ies.Decode(frame, cursor, context);
            cellUpdateConfirm_r5 = ies;
            if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0)) {
              var addExt = new IeAsn1PerDynamicBitString();
              addExt.Decode(frame, cursor, context);
              OptionalcellUpdateConfirm_CCCH_r5_add_ext = addExt;
            }
            // Read after the optional bit string, so when flag 0 is clear the v5d0 container
            // starts straight after the r5 IEs.
            if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1)) {
              var next = new Tagv5d0NonCriticalExtenstions_2();
              next.Decode(frame, cursor, context);
              Optionalv5d0NonCriticalExtenstions_2 = next;
            }
          }
          
          /// <summary>
          /// The r5 path has no v590 link and enters the v5d0 then v690 pattern directly; the _2
          /// suffix separates these classes from the r3 and r4 copies.
          /// </summary>
          [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class Tagv5d0NonCriticalExtenstions_2 {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions { get; internal set; }
            public IeCellUpdateConfirm_v5d0ext_IEs cellUpdateConfirm_v5d0ext { get; internal set; }
            public Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2 { get; internal set; }
            
            /// <summary>
            /// Bitmap, mandatory v5d0 IEs, then the v690 container only when flag 0 is set.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
              var flags = new IeAsn1OptionalBitmap();
              flags.Decode(frame, cursor, context, 1);
              BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = flags;
              var ies = new IeCellUpdateConfirm_v5d0ext_IEs();
              ies.Decode(frame, cursor, context);
              cellUpdateConfirm_v5d0ext = ies;
              if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0)) {
                var next = new Tagv690NonCriticalExtensions_2();
                next.Decode(frame, cursor, context);
                Optionalv690NonCriticalExtensions_2 = next;
              }
            }
            
            /// <summary>
            /// Final container with content on the r5 path.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv690NonCriticalExtensions_2 {
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
              public IeCellUpdateConfirm_v690ext_IEs cellUpdateConfirm_v690ext { get; internal set; }
              public TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2 { get; internal set; }
              
              /// <summary>
              /// Same order as its r3 and r4 counterparts: bitmap, v690 IEs, optional terminator.
              /// </summary>
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                var flags = new IeAsn1OptionalBitmap();
                flags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv690NonCriticalExtensions = flags;
                var ies = new IeCellUpdateConfirm_v690ext_IEs();
                ies.Decode(frame, cursor, context);
                cellUpdateConfirm_v690ext = ies;
                if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                  var next = new TagnonCriticalExtensions_2();
                  next.Decode(frame, cursor, context);
                  OptionalnonCriticalExtensions_2 = next;
                }
              }
              
              /// <summary>
              /// Empty terminator for the r5 chain.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class TagnonCriticalExtensions_2 {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
              }
            }
          }
        }
        
        /// <summary>
        /// Second ladder level, reached when _choice_6 is 1: selector 0 gives the r6 body, 1 goes
        /// down to TagcriticalExtensions_2.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensions_1 {
          public byte _choice_8 { get; internal set; }
          public Tagr6 Optionalr6 { get; internal set; }
          public TagcriticalExtensions_2 OptionalcriticalExtensions_2 { get; internal set; }
          
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // Read first and alone; the chosen branch's bits follow it directly.
            _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_8) {
              case 0:
              var r6 = new Tagr6();
              r6.Decode(frame, cursor, context);
              Optionalr6 = r6;
              break;
              case 1:
              var critical = new TagcriticalExtensions_2();
              critical.Decode(frame, cursor, context);
              OptionalcriticalExtensions_2 = critical;
              break;
              default:
              break;
            }
          }
          
          /// <summary>
          /// Same layout as Tagr5 with r6 types: a two-flag bitmap, r6 IEs, an optional add-ext bit
          /// string and an optional v6b0 container.
          /// </summary>
          [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class Tagr6 {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; }
            public IeCellUpdateConfirm_r6_IEs cellUpdateConfirm_r6 { get; internal set; }
            public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r6_add_ext { get; internal set; }
            public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }
            
            /// <summary>
            /// Flag 0 and flag 1 are tested in that order so the bit string, when present, is
            /// consumed before the v6b0 container.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
              var flags = new IeAsn1OptionalBitmap();
              flags.Decode(frame, cursor, context, 2);
              BitmapOfOptionalFlagsr6 = flags;
              var ies = new IeCellUpdateConfirm_r6_IEs();
              ies.Decode(frame, cursor, context);
              cellUpdateConfirm_r6 = ies;
              if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0)) {
                var addExt = new IeAsn1PerDynamicBitString();
                addExt.Decode(frame, cursor, context);
                OptionalcellUpdateConfirm_r6_add_ext = addExt;
              }
              if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1)) {
                var next = new Tagv6b0NonCriticalExtensions();
                next.Decode(frame, cursor, context);
                Optionalv6b0NonCriticalExtensions = next;
              }
            }
            
            /// <summary>
            /// Only extension container on the r6 path; its flag 0 gates an empty terminator, so
            /// the chain is one link long.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv6b0NonCriticalExtensions {
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }
              public IeCellUpdateConfirm_v6b0ext_IEs cellUpdateConfirm_v6b0ext { get; internal set; }
              public TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3 { get; internal set; }
              
              /// <summary>
              /// Bitmap, mandatory v6b0 IEs, optional terminator.
              /// </summary>
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                var flags = new IeAsn1OptionalBitmap();
                flags.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv6b0NonCriticalExtensions = flags;
                var ies = new IeCellUpdateConfirm_v6b0ext_IEs();
                ies.Decode(frame, cursor, context);
                cellUpdateConfirm_v6b0ext = ies;
                if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                  var next = new TagnonCriticalExtensions_3();
                  next.Decode(frame, cursor, context);
                  OptionalnonCriticalExtensions_3 = next;
                }
              }
              
              /// <summary>
              /// Empty terminator for the r6 chain.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class TagnonCriticalExtensions_3 {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
              }
            }
          }
          
          /// <summary>
          /// Third ladder level, reached when _choice_8 is 1: selector 0 gives the r7 body, 1 goes
          /// down to TagcriticalExtensions_3.
          /// </summary>
          [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class TagcriticalExtensions_2 {
            public byte _choice_10 { get; internal set; }
            public Tagr7 Optionalr7 { get; internal set; }
            public TagcriticalExtensions_3 OptionalcriticalExtensions_3 { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
              // Any value other than 0 or 1 leaves Optionalr7 and OptionalcriticalExtensions_3
              // null.
              _choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
              switch (_choice_10) {
                case 0:
                var r7 = new Tagr7();
                r7.Decode(frame, cursor, context);
                Optionalr7 = r7;
                break;
                case 1:
                var critical = new TagcriticalExtensions_3();
                critical.Decode(frame, cursor, context);
                OptionalcriticalExtensions_3 = critical;
                break;
                default:
                break;
              }
            }
            
            /// <summary>
            /// r7 body; it differs from its neighbours in one respect: its add-ext part is a
            /// length-prefixed container decoded into IE objects by TagcellUpdateConfirm_r7_add_ext
            /// rather than kept as an IeAsn1PerDynamicBitString.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagr7 {
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; }
              public IeCellUpdateConfirm_r7_IEs cellUpdateConfirm_r7 { get; internal set; }
              public TagcellUpdateConfirm_r7_add_ext OptionalcellUpdateConfirm_r7_add_ext { get; internal set; }
              public Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions { get; internal set; }
              
              /// <summary>
              /// Two-flag bitmap, r7 IEs, then the optional add-ext container and the optional v780
              /// container, in that order.
              /// </summary>
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                var flags = new IeAsn1OptionalBitmap();
                flags.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsr7 = flags;
                var ies = new IeCellUpdateConfirm_r7_IEs();
                ies.Decode(frame, cursor, context);
                cellUpdateConfirm_r7 = ies;
                // Flag 0 gates the length-prefixed container; when clear, no length is read and
                // OptionalcellUpdateConfirm_r7_add_ext stays null.
                if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0)) {
                  var addExt = new TagcellUpdateConfirm_r7_add_ext();
                  addExt.Decode(frame, cursor, context);
                  OptionalcellUpdateConfirm_r7_add_ext = addExt;
                }
                // Read after the add-ext container, whose bit limit has already been popped by
                // then, so the v780 decode runs under the caller's original limit.
                if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1)) {
                  var next = new Tagv780NonCriticalExtensions();
                  next.Decode(frame, cursor, context);
                  Optionalv780NonCriticalExtensions = next;
                }
              }
              
              /// <summary>
              /// Reads a length, pushes it as a bit limit on the cursor, and decodes the r7 add-ext
              /// IEs inside that limit.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class TagcellUpdateConfirm_r7_add_ext {
                /// <summary>
                /// Read first; its value, cast to int, becomes the limit passed to PushBitLimit.
                /// </summary>
                public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthcellUpdateConfirm_r7_add_ext { get; internal set; }
                /// <summary>
                /// IEs parsed from within the limited span; stays null if their Decode throws.
                /// </summary>
                public IeCellUpdateConfirm_r7_add_ext_IEs containing { get; internal set; }
                
                /// <summary>
                /// The length must be read before the push so that the length field itself is
                /// decoded under the caller's limit.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                  var length = new IeAsn1PerSemiConstrainedWholeNumber();
                  length.Decode(frame, cursor, context);
                  bitStringLengthcellUpdateConfirm_r7_add_ext = length;
                  // Example: a length value of 40 calls PushBitLimit(40) before the contained IEs
                  // are decoded.
                  cursor.PushBitLimit((int)bitStringLengthcellUpdateConfirm_r7_add_ext.value);
                  // The try opens right after the push so that nothing between push and pop can
                  // skip the pop.
                  try {
                    var contained = new IeCellUpdateConfirm_r7_add_ext_IEs();
                    contained.Decode(frame, cursor, context);
                    containing = contained;
                  } finally {
                    cursor.PopBitLimit();
                  }
                }
              }
              
              /// <summary>
              /// v780 opens the r7 extension chain: its IE group is mandatory and flag 0 gates the
              /// v860 container.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagv780NonCriticalExtensions {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; }
                public IeCellUpdateConfirm_v780ext_IEs cellUpdateConfirm_v780ext { get; internal set; }
                public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
                
                /// <summary>
                /// Bitmap, mandatory v780 IEs, optional v860 container.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                  var flags = new IeAsn1OptionalBitmap();
                  flags.Decode(frame, cursor, context, 1);
                  BitmapOfOptionalFlagsv780NonCriticalExtensions = flags;
                  var ies = new IeCellUpdateConfirm_v780ext_IEs();
                  ies.Decode(frame, cursor, context);
                  cellUpdateConfirm_v780ext = ies;
                  if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                    var next = new Tagv860NonCriticalExtensions();
                    next.Decode(frame, cursor, context);
                    Optionalv860NonCriticalExtensions = next;
                  }
                }
                
                /// <summary>
                /// Last container with content on the r7 path; its flag gates only the empty
                /// terminator.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv860NonCriticalExtensions {
                  public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                  public IeCellUpdateConfirm_v860ext_IEs cellUpdateConfirm_v860ext { get; internal set; }
                  public TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4 { get; internal set; }
                  
                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    var flags = new IeAsn1OptionalBitmap();
                    flags.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv860NonCriticalExtensions = flags;
                    var ies = new IeCellUpdateConfirm_v860ext_IEs();
                    ies.Decode(frame, cursor, context);
                    cellUpdateConfirm_v860ext = ies;
                    if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                      var next = new TagnonCriticalExtensions_4();
                      next.Decode(frame, cursor, context);
                      OptionalnonCriticalExtensions_4 = next;
                    }
                  }
                  
                  /// <summary>
                  /// Empty terminator for the r7 chain.
                  /// </summary>
                  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class TagnonCriticalExtensions_4 {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                  }
                }
              }
            }
            
            /// <summary>
            /// Fourth ladder level, reached when _choice_10 is 1: selector 0 gives the r8 body, 1
            /// goes down to TagcriticalExtensions_4.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagcriticalExtensions_3 {
              public byte _choice_12 { get; internal set; }
              public Tagr8 Optionalr8 { get; internal set; }
              public TagcriticalExtensions_4 OptionalcriticalExtensions_4 { get; internal set; }
              
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // Same width argument and byte narrowing as every other selector in this file.
                _choice_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_12) {
                  case 0:
                  var r8 = new Tagr8();
                  r8.Decode(frame, cursor, context);
                  Optionalr8 = r8;
                  break;
                  case 1:
                  var critical = new TagcriticalExtensions_4();
                  critical.Decode(frame, cursor, context);
                  OptionalcriticalExtensions_4 = critical;
                  break;
                  default:
                  break;
                }
              }
              
              /// <summary>
              /// Same layout as Tagr5 with r8 types: a two-flag bitmap, r8 IEs, an optional add-ext
              /// bit string and an optional v7d0 container.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagr8 {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; }
                public IeCellUpdateConfirm_r8_IEs cellUpdateConfirm_r8 { get; internal set; }
                public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r8_add_ext { get; internal set; }
                public Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions { get; internal set; }
                
                /// <summary>
                /// Flags are tested in index order so the add-ext bits, when present, are consumed
                /// before the v7d0 container.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                  var flags = new IeAsn1OptionalBitmap();
                  flags.Decode(frame, cursor, context, 2);
                  BitmapOfOptionalFlagsr8 = flags;
                  var ies = new IeCellUpdateConfirm_r8_IEs();
                  ies.Decode(frame, cursor, context);
                  cellUpdateConfirm_r8 = ies;
                  if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0)) {
                    var addExt = new IeAsn1PerDynamicBitString();
                    addExt.Decode(frame, cursor, context);
                    OptionalcellUpdateConfirm_r8_add_ext = addExt;
                  }
                  if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1)) {
                    var next = new Tagv7d0NonCriticalExtensions();
                    next.Decode(frame, cursor, context);
                    Optionalv7d0NonCriticalExtensions = next;
                  }
                }
                
                /// <summary>
                /// The r8 path has the longest chain: v7d0, v890, v8a0, v7f0, v7g0, then the empty
                /// terminator, each link decoded only when the previous link's flag 0 is set.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv7d0NonCriticalExtensions {
                  public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; }
                  public IeCellUpdateConfirm_v7d0ext_IEs cellUpdateConfirm_v7d0ext { get; internal set; }
                  public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions { get; internal set; }
                  
                  /// <summary>
                  /// Bitmap, mandatory v7d0 IEs, optional v890 container.
                  /// </summary>
                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    var flags = new IeAsn1OptionalBitmap();
                    flags.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv7d0NonCriticalExtensions = flags;
                    var ies = new IeCellUpdateConfirm_v7d0ext_IEs();
                    ies.Decode(frame, cursor, context);
                    cellUpdateConfirm_v7d0ext = ies;
                    if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                      var next = new Tagv890NonCriticalExtensions();
                      next.Decode(frame, cursor, context);
                      Optionalv890NonCriticalExtensions = next;
                    }
                  }
                  
                  /// <summary>
                  /// Second link of the r8 chain; a clear flag 0 here leaves every link after v890
                  /// null.
                  /// </summary>
                  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class Tagv890NonCriticalExtensions {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }
                    public IeCellUpdateConfirm_v890ext_IEs cellUpdateConfirm_v890ext { get; internal set; }
                    public Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions { get; internal set; }
                    
                    /// <summary>
                    /// Same three-step order on the shared cursor: bitmap, v890 IEs, optional v8a0
                    /// container.
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                      var flags = new IeAsn1OptionalBitmap();
                      flags.Decode(frame, cursor, context, 1);
                      BitmapOfOptionalFlagsv890NonCriticalExtensions = flags;
                      var ies = new IeCellUpdateConfirm_v890ext_IEs();
                      ies.Decode(frame, cursor, context);
                      cellUpdateConfirm_v890ext = ies;
                      if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                        var next = new Tagv8a0NonCriticalExtensions();
                        next.Decode(frame, cursor, context);
                        Optionalv8a0NonCriticalExtensions = next;
                      }
                    }
                    
                    /// <summary>
                    /// Third link of the r8 chain, gating the v7f0 container.
                    /// </summary>
                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagv8a0NonCriticalExtensions {
                      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions { get; internal set; }
                      public IeCellUpdateConfirm_v8a0ext_IEs cellUpdateConfirm_v8a0ext { get; internal set; }
                      public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions { get; internal set; }
                      
                      /// <summary>
                      /// Bitmap, mandatory v8a0 IEs, optional v7f0 container.
                      /// </summary>
                      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        var flags = new IeAsn1OptionalBitmap();
                        flags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv8a0NonCriticalExtensions = flags;
                        var ies = new IeCellUpdateConfirm_v8a0ext_IEs();
                        ies.Decode(frame, cursor, context);
                        cellUpdateConfirm_v8a0ext = ies;
                        if (BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                          var next = new Tagv7f0NonCriticalExtensions();
                          next.Decode(frame, cursor, context);
                          Optionalv7f0NonCriticalExtensions = next;
                        }
                      }
                      
                      /// <summary>
                      /// Fourth link of the r8 chain, gating the v7g0 container.
                      /// </summary>
                      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                      public class Tagv7f0NonCriticalExtensions {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; }
                        public IeCellUpdateConfirm_v7f0ext_IEs cellUpdateConfirm_v7f0ext { get; internal set; }
                        public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }
                        
                        /// <summary>
                        /// Bitmap, mandatory v7f0 IEs, optional v7g0 container.
                        /// </summary>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                          var flags = new IeAsn1OptionalBitmap();
                          flags.Decode(frame, cursor, context, 1);
                          BitmapOfOptionalFlagsv7f0NonCriticalExtensions = flags;
                          var ies = new IeCellUpdateConfirm_v7f0ext_IEs();
                          ies.Decode(frame, cursor, context);
                          cellUpdateConfirm_v7f0ext = ies;
                          if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            var next = new Tagv7g0NonCriticalExtensions();
                            next.Decode(frame, cursor, context);
                            Optionalv7g0NonCriticalExtensions = next;
                          }
                        }
                        
                        /// <summary>
                        /// Last container with content on the r8 path; its flag gates only the
                        /// empty terminator.
                        /// </summary>
                        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagv7g0NonCriticalExtensions {
                          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }
                          public IeCellUpdateConfirm_v7g0ext_IEs cellUpdateConfirm_v7g0ext { get; internal set; }
                          public TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5 { get; internal set; }
                          
                          /// <summary>
                          /// Bitmap, mandatory v7g0 IEs, optional terminator.
                          /// </summary>
                          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            var flags = new IeAsn1OptionalBitmap();
                            flags.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsv7g0NonCriticalExtensions = flags;
                            var ies = new IeCellUpdateConfirm_v7g0ext_IEs();
                            ies.Decode(frame, cursor, context);
                            cellUpdateConfirm_v7g0ext = ies;
                            if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                              var next = new TagnonCriticalExtensions_5();
                              next.Decode(frame, cursor, context);
                              OptionalnonCriticalExtensions_5 = next;
                            }
                          }
                          
                          /// <summary>
                          /// Empty terminator for the r8 chain.
                          /// </summary>
                          [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                          public class TagnonCriticalExtensions_5 {
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                          }
                        }
                      }
                    }
                  }
                }
              }
              
              /// <summary>
              /// Fifth ladder level, reached when _choice_12 is 1: selector 0 gives the r9 body, 1
              /// goes down to TagcriticalExtensions_5.
              /// </summary>
              [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class TagcriticalExtensions_4 {
                public byte _choice_14 { get; internal set; }
                public Tagr9 Optionalr9 { get; internal set; }
                public TagcriticalExtensions_5 OptionalcriticalExtensions_5 { get; internal set; }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                  // Read before either branch; its value alone picks which nested Decode consumes
                  // the next bits.
                  _choice_14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                  switch (_choice_14) {
                    case 0:
                    var r9 = new Tagr9();
                    r9.Decode(frame, cursor, context);
                    Optionalr9 = r9;
                    break;
                    case 1:
                    var critical = new TagcriticalExtensions_5();
                    critical.Decode(frame, cursor, context);
                    OptionalcriticalExtensions_5 = critical;
                    break;
                    default:
                    break;
                  }
                }
                
                /// <summary>
                /// r9 body has no intermediate containers: flag 1 gates the empty terminator
                /// directly, so the only optional content that consumes bits is the add-ext bit
                /// string.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagr9 {
                  public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; }
                  public IeCellUpdateConfirm_r9_IEs cellUpdateConfirm_r9 { get; internal set; }
                  public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r9_add_ext { get; internal set; }
                  public TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6 { get; internal set; }
                  
                  /// <summary>
                  /// Two-flag bitmap, r9 IEs, optional bit string, optional terminator.
                  /// </summary>
                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    var flags = new IeAsn1OptionalBitmap();
                    flags.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsr9 = flags;
                    var ies = new IeCellUpdateConfirm_r9_IEs();
                    ies.Decode(frame, cursor, context);
                    cellUpdateConfirm_r9 = ies;
                    if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0)) {
                      var addExt = new IeAsn1PerDynamicBitString();
                      addExt.Decode(frame, cursor, context);
                      OptionalcellUpdateConfirm_r9_add_ext = addExt;
                    }
                    // A set flag 1 only creates the empty terminator; nothing further is read.
                    if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1)) {
                      var next = new TagnonCriticalExtensions_6();
                      next.Decode(frame, cursor, context);
                      OptionalnonCriticalExtensions_6 = next;
                    }
                  }
                  
                  /// <summary>
                  /// Empty terminator for the r9 body.
                  /// </summary>
                  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class TagnonCriticalExtensions_6 {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                  }
                }
                
                /// <summary>
                /// Sixth ladder level, reached when _choice_14 is 1: selector 0 gives the r10 body,
                /// 1 goes down to TagcriticalExtensions_6.
                /// </summary>
                [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagcriticalExtensions_5 {
                  public byte _choice_16 { get; internal set; }
                  public Tagr10 Optionalr10 { get; internal set; }
                  public TagcriticalExtensions_6 OptionalcriticalExtensions_6 { get; internal set; }
                  
                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    // Any value other than 0 or 1 leaves Optionalr10 and
                    // OptionalcriticalExtensions_6 null.
                    _choice_16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (_choice_16) {
                      case 0:
                      var r10 = new Tagr10();
                      r10.Decode(frame, cursor, context);
                      Optionalr10 = r10;
                      break;
                      case 1:
                      var critical = new TagcriticalExtensions_6();
                      critical.Decode(frame, cursor, context);
                      OptionalcriticalExtensions_6 = critical;
                      break;
                      default:
                      break;
                    }
                  }
                  
                  /// <summary>
                  /// Like Tagr9 with r10 types, except that flag 1 gates a vb50 container with its
                  /// own IE group instead of the terminator.
                  /// </summary>
                  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class Tagr10 {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; }
                    public IeCellUpdateConfirm_r10_IEs cellUpdateConfirm_r10 { get; internal set; }
                    public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r10_add_ext { get; internal set; }
                    public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }
                    
                    /// <summary>
                    /// Two-flag bitmap, r10 IEs, optional bit string, optional vb50 container.
                    /// </summary>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                      var flags = new IeAsn1OptionalBitmap();
                      flags.Decode(frame, cursor, context, 2);
                      BitmapOfOptionalFlagsr10 = flags;
                      var ies = new IeCellUpdateConfirm_r10_IEs();
                      ies.Decode(frame, cursor, context);
                      cellUpdateConfirm_r10 = ies;
                      if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0)) {
                        var addExt = new IeAsn1PerDynamicBitString();
                        addExt.Decode(frame, cursor, context);
                        OptionalcellUpdateConfirm_r10_add_ext = addExt;
                      }
                      if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1)) {
                        var next = new Tagvb50NonCriticalExtensions();
                        next.Decode(frame, cursor, context);
                        Optionalvb50NonCriticalExtensions = next;
                      }
                    }
                    
                    /// <summary>
                    /// Only extension container on the r10 path; its IE group is mandatory and flag
                    /// 0 gates the empty terminator.
                    /// </summary>
                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagvb50NonCriticalExtensions {
                      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
                      public IeCellUpdateConfirm_vb50ext_IEs cellUpdateConfirm_vb50ext { get; internal set; }
                      public TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7 { get; internal set; }
                      
                      /// <summary>
                      /// Bitmap, mandatory vb50 IEs, optional terminator.
                      /// </summary>
                      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        var flags = new IeAsn1OptionalBitmap();
                        flags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsvb50NonCriticalExtensions = flags;
                        var ies = new IeCellUpdateConfirm_vb50ext_IEs();
                        ies.Decode(frame, cursor, context);
                        cellUpdateConfirm_vb50ext = ies;
                        if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                          var next = new TagnonCriticalExtensions_7();
                          next.Decode(frame, cursor, context);
                          OptionalnonCriticalExtensions_7 = next;
                        }
                      }
                      
                      /// <summary>
                      /// Empty terminator for the r10 chain.
                      /// </summary>
                      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                      public class TagnonCriticalExtensions_7 {
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                      }
                    }
                  }
                  
                  /// <summary>
                  /// Seventh ladder level, reached when _choice_16 is 1. Example: Optionalr11 is
                  /// filled only when the eight selectors _choice_2 through _choice_16 all read 1
                  /// and _choice_18 reads 0.
                  /// </summary>
                  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class TagcriticalExtensions_6 {
                    public byte _choice_18 { get; internal set; }
                    public Tagr11 Optionalr11 { get; internal set; }
                    public TagcriticalExtensions_7 OptionalcriticalExtensions_7 { get; internal set; }
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                      // Last selector in the ladder; after it there is no further choice to read.
                      _choice_18 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                      switch (_choice_18) {
                        case 0:
                        var r11 = new Tagr11();
                        r11.Decode(frame, cursor, context);
                        Optionalr11 = r11;
                        break;
                        case 1:
                        var critical = new TagcriticalExtensions_7();
                        critical.Decode(frame, cursor, context);
                        OptionalcriticalExtensions_7 = critical;
                        break;
                        default:
                        break;
                      }
                    }
                    
                    /// <summary>
                    /// Same layout as Tagr9 with r11 types: flag 0 gates the add-ext bit string and
                    /// flag 1 the empty terminator.
                    /// </summary>
                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagr11 {
                      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; }
                      public IeCellUpdateConfirm_r11_IEs cellUpdateConfirm_r11 { get; internal set; }
                      public IeAsn1PerDynamicBitString OptionalcellUpdateConfirm_r11_add_ext { get; internal set; }
                      public TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8 { get; internal set; }
                      
                      /// <summary>
                      /// Two-flag bitmap, r11 IEs, optional bit string, optional terminator.
                      /// </summary>
                      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        var flags = new IeAsn1OptionalBitmap();
                        flags.Decode(frame, cursor, context, 2);
                        BitmapOfOptionalFlagsr11 = flags;
                        var ies = new IeCellUpdateConfirm_r11_IEs();
                        ies.Decode(frame, cursor, context);
                        cellUpdateConfirm_r11 = ies;
                        if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0)) {
                          var addExt = new IeAsn1PerDynamicBitString();
                          addExt.Decode(frame, cursor, context);
                          OptionalcellUpdateConfirm_r11_add_ext = addExt;
                        }
                        if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1)) {
                          var next = new TagnonCriticalExtensions_8();
                          next.Decode(frame, cursor, context);
                          OptionalnonCriticalExtensions_8 = next;
                        }
                      }
                      
                      /// <summary>
                      /// Empty terminator for the r11 body.
                      /// </summary>
                      [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                      public class TagnonCriticalExtensions_8 {
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                      }
                    }
                    
                    /// <summary>
                    /// Deepest level, reached when all nine selectors from _choice_2 to _choice_18
                    /// read 1; it holds no fields and no selector, so the ladder ends here.
                    /// </summary>
                    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagcriticalExtensions_7 {
                      /// <summary>
                      /// Consumes no bits, so nothing after r11 is decoded from the frame.
                      /// </summary>
                      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {}
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
  }
}

/*
 * Renders a decoded Transport Channel Reconfiguration message as a tree of text fields and
 * information elements in a FormatData object. The public FormatMessage accepts any Message, casts
 * it, and passes only a matching instance to the private overload. That overload first invokes,
 * through reflection, the formatter for the enclosing downlink DCCH message, then writes the
 * top-level choice and walks both the r3 branch and the later-than-r3 branch. The later-than-r3
 * branch nests a chain of criticalExtensions choices from r4 to r11. Optional parts are written
 * only when their object is non-null, so the output tree grows as deep as the decoded message
 * goes.
 */
using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary>
  /// Associates this static class with one MessageIdentity value, given as an integer cast to the
  /// enum type, while the DisplayName attribute carries the readable title. The class holds no
  /// state, so both overloads can be called for any number of messages in any order.
  /// </summary>
  [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)4370)]
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [global::System.ComponentModel.DisplayName("Transport Channel Reconfiguration (DL-DCCH)")]
  public static class TransportChannelReconfiguration
  {
    /// <summary>
    /// Writes every present part of an already typed message into formatData, in the order the
    /// message nests them. No value is returned, and nothing outside formatData is changed. The
    /// shared context object is passed on unchanged to every IE formatter, so any state those
    /// formatters keep in it accumulates across the whole walk.
    /// </summary>
    private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.TransportChannelReconfiguration message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      // Everything below depends on TryDecodeMessage succeeding. When it returns false, the method
      // writes nothing at all, not even the fields of the enclosing downlink message. The public
      // overload still reports the message as recognized in that case, because it checks only the
      // type.
      if (message.TryDecodeMessage())
      {
        // Looks up the format method of the enclosing downlink DCCH message by its full type name
        // in the current assembly. The name is a plain string, so if that type is renamed or
        // moved, the lookup returns null. The enclosing message's fields would then silently
        // vanish from the output, with no error raised.
        System.Reflection.MethodInfo method = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
        // A missing method is skipped rather than treated as an error, so formatting of this
        // message's own fields goes on either way.
        if (method != null)
        {
          // Passing null as the target means the found method must be static. The argument array
          // must match its parameters in order (message, formatData, context) and type, and the
          // typed message is accepted where the enclosing message is expected. Any exception
          // thrown inside it arrives wrapped in a TargetInvocationException, as reflection always
          // does. Because the call comes first, the enclosing message's fields appear in
          // formatData ahead of this message's fields.
          method.Invoke(null, new object[] { message, formatData, context });
        }
        // Holds the label for the top-level choice. It is overwritten on every path below, so the
        // empty start value never reaches the output.
        string value_TransportChannelReconfiguration = string.Empty;
        // The choice is cast to int and compared with fixed positions. For example, _choice_2 = 0
        // gives "r3" and 1 gives "later-than-r3". Any other value, say 2, falls to the error text
        // instead of throwing, so a field is always added even for an out-of-range choice.
        if ((int)message._choice_2 == 0)
        {
          value_TransportChannelReconfiguration = "r3";
        }
        else if ((int)message._choice_2 == 1)
        {
          value_TransportChannelReconfiguration = "later-than-r3";
        }
        else
        {
          value_TransportChannelReconfiguration = "ERROR Unknown choice";
        }
        // The choice label is written before any branch content, so a reader sees which
        // alternative was selected ahead of its information elements.
        formatData.AddField("TransportChannelReconfiguration", value_TransportChannelReconfiguration);
        // The r3 branch is tested on its own object being non-null, not on the choice value above.
        // If the two disagreed, the output would follow the objects, and both branches could even
        // be printed, since the later-than-r3 test below is a separate if rather than an else.
        if (message.Optionalr3 != null)
        {
          // Each IE is written as a three-step sequence. BeginIE takes the IE name and a summary
          // string from GetValueText, FormatIE adds the details, and EndIE closes it. The sequence
          // here completes before the extension test below, so the v3a0 extension is written after
          // the r3 IE has been closed, not inside it. Every later IE in this method keeps the same
          // order.
          formatData.BeginIE("transportChannelReconfiguration-r3", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r3_IEs.GetValueText(message.Optionalr3.transportChannelReconfiguration_r3));
          global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r3_IEs.FormatIE(message.Optionalr3.transportChannelReconfiguration_r3, formatData, context);
          formatData.EndIE();
          // Opens the chain of non-critical extensions for the r3 branch. Each deeper container is
          // reached only through its parent, so the walk stops at the first null container and
          // nothing after it is written.
          if (message.Optionalr3.Optionalv3a0NonCriticalExtensions != null)
          {
            formatData.BeginIE("transportChannelReconfiguration-v3a0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v3a0ext.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.transportChannelReconfiguration_v3a0ext));
            global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v3a0ext.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.transportChannelReconfiguration_v3a0ext, formatData, context);
            formatData.EndIE();
            // This container produces no IE of its own; only its two children can be printed. They
            // are tested independently, so the r3 add-ext bit string may appear with or without
            // the v4b0 extension, and vice versa.
            if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
            {
              if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionaltransportChannelReconfiguration_r3_add_ext != null)
              {
                // The add-ext member is handed directly to the shared dynamic bit string
                // formatter, without a wrapper object. The same formatter handles every add-ext
                // member in this file, from r3 through r11, so all of them are rendered the same
                // way and differ only in IE name.
                formatData.BeginIE("transportChannelReconfiguration-r3-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionaltransportChannelReconfiguration_r3_add_ext));
                global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionaltransportChannelReconfiguration_r3_add_ext, formatData, context);
                formatData.EndIE();
              }
              if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
              {
                // The v4b0 extension leads the second part of the r3 chain, which continues v4b0,
                // v590, v690, v770. Each of those is written only after the one before it has been
                // written and closed.
                formatData.BeginIE("transportChannelReconfiguration-v4b0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v4b0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.transportChannelReconfiguration_v4b0ext));
                global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v4b0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.transportChannelReconfiguration_v4b0ext, formatData, context);
                formatData.EndIE();
                if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                {
                  // The v590 formatter used here is the same one used in the r4 branch, and the IE
                  // name is the same too, so a v590 IE looks identical in the output whichever
                  // branch produced it.
                  formatData.BeginIE("transportChannelReconfiguration-v590ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v590ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.transportChannelReconfiguration_v590ext));
                  global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v590ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.transportChannelReconfiguration_v590ext, formatData, context);
                  formatData.EndIE();
                  if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
                  {
                    // Shares the v690 formatter and IE name with the r4 and r5 branches. Only its
                    // position in the tree shows which branch it belongs to.
                    formatData.BeginIE("transportChannelReconfiguration-v690ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v690ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.transportChannelReconfiguration_v690ext));
                    global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v690ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.transportChannelReconfiguration_v690ext, formatData, context);
                    formatData.EndIE();
                    if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                    {
                      // The v770 extension is the last IE the r3 chain can produce. The same
                      // formatter and IE name appear again under r4, r5 and r6.
                      formatData.BeginIE("transportChannelReconfiguration-v770ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.transportChannelReconfiguration_v770ext));
                      global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.transportChannelReconfiguration_v770ext, formatData, context);
                      formatData.EndIE();
                      if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                      {
                      }
                    }
                  }
                }
              }
            }
          }
        }
        // The later-than-r3 branch is tested independently of the r3 branch above. Its content
        // always starts with the transaction identifier, followed by the first criticalExtensions
        // choice, and then one nested level per further choice.
        if (message.Optionallater_than_r3 != null)
        {
          // The transaction identifier is written as its own IE before the choice label, so it
          // appears once at the head of this branch rather than inside any of the nested r4 to r11
          // levels.
          formatData.BeginIE("rrc-TransactionIdentifier", global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
          global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
          formatData.EndIE();
          // Label for the first nested choice. As with the top level, every path assigns it, so
          // the empty string is never written.
          string value_criticalExtensions = string.Empty;
          // For example, _choice_4 = 0 gives "r4", meaning the r4 IEs follow. A value of 1 gives
          // "criticalExtensions", meaning a deeper level follows. Any other value produces the
          // error text.
          if ((int)message.Optionallater_than_r3._choice_4 == 0)
          {
            value_criticalExtensions = "r4";
          }
          else if ((int)message.Optionallater_than_r3._choice_4 == 1)
          {
            value_criticalExtensions = "criticalExtensions";
          }
          else
          {
            value_criticalExtensions = "ERROR Unknown choice";
          }
          // Every nested level writes a field with this same name ("criticalExtensions"). Because
          // every BeginIE above is closed before the next AddField, these fields are all added
          // with no IE open. They are told apart only by their values, for example "r5" or "r7",
          // and by their order.
          formatData.AddField("criticalExtensions", value_criticalExtensions);
          // The r4 alternative is tested on its own object, independent of the choice value just
          // written, and so is the deeper level tested further down.
          if (message.Optionallater_than_r3.Optionalr4 != null)
          {
            // Writes the main r4 content as one IE, then moves on to its extension container. The
            // r4 IE is closed before any extension is written.
            formatData.BeginIE("transportChannelReconfiguration-r4", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.transportChannelReconfiguration_r4));
            global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.transportChannelReconfiguration_r4, formatData, context);
            formatData.EndIE();
            // The v4d0 container, like laterNonCriticalExtensions in the r3 branch, writes no IE
            // of its own. Its add-ext bit string and its v590 chain are tested independently.
            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
            {
              if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionaltransportChannelReconfiguration_r4_add_ext != null)
              {
                // The r4 add-ext bit string uses the shared dynamic bit string formatter, so its
                // text matches the add-ext IEs of every other branch apart from its name.
                formatData.BeginIE("transportChannelReconfiguration-r4-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionaltransportChannelReconfiguration_r4_add_ext));
                global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionaltransportChannelReconfiguration_r4_add_ext, formatData, context);
                formatData.EndIE();
              }
              // This container has its own numbered property, distinct from the r3 chain's, but
              // its inner value goes to the same v590 formatter under the same IE name. The r4
              // chain then runs v590, v690, v770, which is the r3 chain without v4b0.
              if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1 != null)
              {
                formatData.BeginIE("transportChannelReconfiguration-v590ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v590ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.transportChannelReconfiguration_v590ext));
                global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v590ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.transportChannelReconfiguration_v590ext, formatData, context);
                formatData.EndIE();
                // Reached only when the v590 container of the r4 branch is present. The v690
                // formatter is shared with the r3 and r5 branches.
                if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1 != null)
                {
                  formatData.BeginIE("transportChannelReconfiguration-v690ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.transportChannelReconfiguration_v690ext));
                  global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.transportChannelReconfiguration_v690ext, formatData, context);
                  formatData.EndIE();
                  // The last IE of the r4 chain. The v770 formatter and IE name are shared across
                  // the r3 to r6 branches.
                  if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1 != null)
                  {
                    formatData.BeginIE("transportChannelReconfiguration-v770ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.transportChannelReconfiguration_v770ext));
                    global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.transportChannelReconfiguration_v770ext, formatData, context);
                    formatData.EndIE();
                    if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.OptionalnonCriticalExtensions_1 != null)
                    {
                    }
                  }
                }
              }
            }
          }
          // The next criticalExtensions level is reached only through the later-than-r3 object. It
          // is checked whether or not r4 content was printed, so its existence alone decides
          // whether a second criticalExtensions field appears.
          if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
          {
            // Label for the second nested choice. Each level has its own numbered variable, so a
            // value set at one level cannot leak into another.
            string value_criticalExtensions_1 = string.Empty;
            // For example, _choice_6 = 0 gives "r5" and 1 gives "criticalExtensions". Out-of-range
            // values produce the error text instead of an exception.
            if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
            {
              value_criticalExtensions_1 = "r5";
            }
            else if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
            {
              value_criticalExtensions_1 = "criticalExtensions";
            }
            else
            {
              value_criticalExtensions_1 = "ERROR Unknown choice";
            }
            // This is the second field named "criticalExtensions" written at the same level. A
            // message that reaches r5 therefore shows two such fields in sequence, with the values
            // "criticalExtensions" and then "r5".
            formatData.AddField("criticalExtensions", value_criticalExtensions_1);
            // The r5 alternative has no intermediate container. Its add-ext bit string and its
            // extension chain hang directly off the r5 object, and each is tested on its own.
            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
            {
              // Writes the main r5 content as one IE before either of its optional parts.
              formatData.BeginIE("transportChannelReconfiguration-r5", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.transportChannelReconfiguration_r5));
              global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.transportChannelReconfiguration_r5, formatData, context);
              formatData.EndIE();
              // Present or absent independently of the v690 chain tested next. When present, it is
              // formatted as a dynamic bit string.
              if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionaltransportChannelReconfiguration_r5_add_ext != null)
              {
                formatData.BeginIE("transportChannelReconfiguration-r5-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionaltransportChannelReconfiguration_r5_add_ext));
                global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionaltransportChannelReconfiguration_r5_add_ext, formatData, context);
                formatData.EndIE();
              }
              // The r5 extension chain starts at v690, skipping the v590 level that the r3 and r4
              // branches have, and continues to v770.
              if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2 != null)
              {
                // Same v690 formatter and IE name as the earlier branches, reached here through
                // the r5 object's numbered container.
                formatData.BeginIE("transportChannelReconfiguration-v690ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.transportChannelReconfiguration_v690ext));
                global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.transportChannelReconfiguration_v690ext, formatData, context);
                formatData.EndIE();
                // Reached only when the r5 v690 container exists. This v770 IE is the last IE of
                // the r5 chain.
                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2 != null)
                {
                  // Same v770 formatter and IE name as the r3, r4 and r6 branches.
                  formatData.BeginIE("transportChannelReconfiguration-v770ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.transportChannelReconfiguration_v770ext));
                  global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.transportChannelReconfiguration_v770ext, formatData, context);
                  formatData.EndIE();
                  if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.OptionalnonCriticalExtensions_2 != null)
                  {
                  }
                }
              }
            }
            // Third criticalExtensions level, reached only through the second. Each level is
            // nested one object deeper, so one null container at any level hides every later
            // revision.
            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
            {
              string value_criticalExtensions_2 = string.Empty;
              // For example, _choice_8 = 0 gives "r6" and 1 gives "criticalExtensions". Anything
              // else gives the error text.
              if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0)
              {
                value_criticalExtensions_2 = "r6";
              }
              else if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1)
              {
                value_criticalExtensions_2 = "criticalExtensions";
              }
              else
              {
                value_criticalExtensions_2 = "ERROR Unknown choice";
              }
              // The third "criticalExtensions" field at the same output level, again recognizable
              // only by its value.
              formatData.AddField("criticalExtensions", value_criticalExtensions_2);
              // The r6 alternative has a direct add-ext bit string and a chain that starts at v6b0
              // and continues to v770.
              if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
              {
                // Writes the main r6 content as one IE ahead of its optional parts.
                formatData.BeginIE("transportChannelReconfiguration-r6", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r6_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.transportChannelReconfiguration_r6));
                global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r6_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.transportChannelReconfiguration_r6, formatData, context);
                formatData.EndIE();
                // Tested independently of the v6b0 chain. It uses the shared bit string formatter,
                // like every other add-ext member.
                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionaltransportChannelReconfiguration_r6_add_ext != null)
                {
                  formatData.BeginIE("transportChannelReconfiguration-r6-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionaltransportChannelReconfiguration_r6_add_ext));
                  global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionaltransportChannelReconfiguration_r6_add_ext, formatData, context);
                  formatData.EndIE();
                }
                // The v6b0 extension appears only in the r6 branch, and it is the entry point of
                // that branch's chain.
                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null)
                {
                  // Writes v6b0 as one IE, closed before its nested v770 container is examined.
                  formatData.BeginIE("transportChannelReconfiguration-v6b0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v6b0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.transportChannelReconfiguration_v6b0ext));
                  global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v6b0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.transportChannelReconfiguration_v6b0ext, formatData, context);
                  formatData.EndIE();
                  // Reached only through v6b0. The v770 formatter is the same one used in three
                  // earlier branches.
                  if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3 != null)
                  {
                    // The v770 IE ends the r6 chain, so nothing after it is written for this
                    // branch.
                    formatData.BeginIE("transportChannelReconfiguration-v770ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.transportChannelReconfiguration_v770ext));
                    global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v770ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.transportChannelReconfiguration_v770ext, formatData, context);
                    formatData.EndIE();
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.OptionalnonCriticalExtensions_3 != null)
                    {
                    }
                  }
                }
              }
              // Fourth criticalExtensions level, reached only through the third.
              if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
              {
                string value_criticalExtensions_3 = string.Empty;
                // For example, _choice_10 = 0 gives "r7" and 1 gives "criticalExtensions". Other
                // values give the error text.
                if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0)
                {
                  value_criticalExtensions_3 = "r7";
                }
                else if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1)
                {
                  value_criticalExtensions_3 = "criticalExtensions";
                }
                else
                {
                  value_criticalExtensions_3 = "ERROR Unknown choice";
                }
                // The fourth same-named field at this level. A message that reaches r7 shows four
                // consecutive "criticalExtensions" fields interleaved with branch IEs.
                formatData.AddField("criticalExtensions", value_criticalExtensions_3);
                // The r7 alternative carries an add-ext bit string and a four-step chain: v780,
                // v7d0, v7f0, v7g0.
                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
                {
                  // Writes the main r7 content as one IE before its extensions.
                  formatData.BeginIE("transportChannelReconfiguration-r7", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.transportChannelReconfiguration_r7));
                  global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.transportChannelReconfiguration_r7, formatData, context);
                  formatData.EndIE();
                  // Independent of the v780 chain. It is formatted by the shared bit string
                  // formatter.
                  if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionaltransportChannelReconfiguration_r7_add_ext != null)
                  {
                    formatData.BeginIE("transportChannelReconfiguration-r7-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionaltransportChannelReconfiguration_r7_add_ext));
                    global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionaltransportChannelReconfiguration_r7_add_ext, formatData, context);
                    formatData.EndIE();
                  }
                  // Entry to the r7 chain. Each of the four extensions is written only after the
                  // one before it has been written and closed.
                  if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null)
                  {
                    // Writes v780, which appears only in this branch.
                    formatData.BeginIE("transportChannelReconfiguration-v780ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v780ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.transportChannelReconfiguration_v780ext));
                    global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v780ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.transportChannelReconfiguration_v780ext, formatData, context);
                    formatData.EndIE();
                    // The v7d0 formatter here is shared with the r8 branch, where v7d0 starts a
                    // different chain.
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions != null)
                    {
                      formatData.BeginIE("transportChannelReconfiguration-v7d0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.transportChannelReconfiguration_v7d0ext));
                      global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.transportChannelReconfiguration_v7d0ext, formatData, context);
                      formatData.EndIE();
                      // Reached only when v7d0 is present. The v7f0 formatter is also used in the
                      // r8 branch.
                      if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null)
                      {
                        // Writes v7f0 as one IE before checking for v7g0.
                        formatData.BeginIE("transportChannelReconfiguration-v7f0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.transportChannelReconfiguration_v7f0ext));
                        global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.transportChannelReconfiguration_v7f0ext, formatData, context);
                        formatData.EndIE();
                        // In the r7 chain, v7g0 follows v7f0 directly. In the r8 chain, v890 sits
                        // between them.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null)
                        {
                          // The v7g0 IE ends the r7 chain.
                          formatData.BeginIE("transportChannelReconfiguration-v7g0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.transportChannelReconfiguration_v7g0ext));
                          global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.transportChannelReconfiguration_v7g0ext, formatData, context);
                          formatData.EndIE();
                          if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.OptionalnonCriticalExtensions_4 != null)
                          {
                          }
                        }
                      }
                    }
                  }
                }
                // Fifth criticalExtensions level, reached only through the fourth.
                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null)
                {
                  string value_criticalExtensions_4 = string.Empty;
                  // For example, _choice_12 = 0 gives "r8" and 1 gives "criticalExtensions". Other
                  // values give the error text.
                  if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0)
                  {
                    value_criticalExtensions_4 = "r8";
                  }
                  else if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1)
                  {
                    value_criticalExtensions_4 = "criticalExtensions";
                  }
                  else
                  {
                    value_criticalExtensions_4 = "ERROR Unknown choice";
                  }
                  // The fifth same-named field at this level, carrying "r8", "criticalExtensions"
                  // or the error text.
                  formatData.AddField("criticalExtensions", value_criticalExtensions_4);
                  // The r8 alternative has an add-ext bit string and the longest chain in the
                  // message, with five extensions.
                  if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
                  {
                    // Writes the main r8 content as one IE ahead of its add-ext and extension
                    // chain.
                    formatData.BeginIE("transportChannelReconfiguration-r8", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r8_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.transportChannelReconfiguration_r8));
                    global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r8_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.transportChannelReconfiguration_r8, formatData, context);
                    formatData.EndIE();
                    // Tested independently of the chain that follows. It uses the shared bit
                    // string formatter.
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionaltransportChannelReconfiguration_r8_add_ext != null)
                    {
                      formatData.BeginIE("transportChannelReconfiguration-r8-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionaltransportChannelReconfiguration_r8_add_ext));
                      global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionaltransportChannelReconfiguration_r8_add_ext, formatData, context);
                      formatData.EndIE();
                    }
                    // The r8 chain runs v7d0, v7f0, v890, v7g0, v8a0, so the IEs appear in nesting
                    // order, not in version order: v890 is printed before v7g0.
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1 != null)
                    {
                      // Uses the same v7d0 formatter and IE name as the r7 branch.
                      formatData.BeginIE("transportChannelReconfiguration-v7d0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.transportChannelReconfiguration_v7d0ext));
                      global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.transportChannelReconfiguration_v7d0ext, formatData, context);
                      formatData.EndIE();
                      // Reached only when the r8 v7d0 container is present.
                      if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1 != null)
                      {
                        formatData.BeginIE("transportChannelReconfiguration-v7f0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.transportChannelReconfiguration_v7f0ext));
                        global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.transportChannelReconfiguration_v7f0ext, formatData, context);
                        formatData.EndIE();
                        // The v890 extension occurs only in the r8 branch. It is inserted here,
                        // between v7f0 and v7g0.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions != null)
                        {
                          // Writes v890 as one IE, closed before the v7g0 container nested inside
                          // it is examined.
                          formatData.BeginIE("transportChannelReconfiguration-v890ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v890ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.transportChannelReconfiguration_v890ext));
                          global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v890ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.transportChannelReconfiguration_v890ext, formatData, context);
                          formatData.EndIE();
                          // The v7g0 container is reached through v890 in this branch, unlike in
                          // the r7 branch, where it hangs directly off v7f0.
                          if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1 != null)
                          {
                            // Same v7g0 formatter and IE name as the r7 branch.
                            formatData.BeginIE("transportChannelReconfiguration-v7g0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.transportChannelReconfiguration_v7g0ext));
                            global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.transportChannelReconfiguration_v7g0ext, formatData, context);
                            formatData.EndIE();
                            // The last extension that writes an IE in the r8 chain. Reaching it
                            // requires all four earlier containers to be present.
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions != null)
                            {
                              // Writes v8a0, which appears only in this branch.
                              formatData.BeginIE("transportChannelReconfiguration-v8a0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v8a0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.transportChannelReconfiguration_v8a0ext));
                              global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v8a0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.transportChannelReconfiguration_v8a0ext, formatData, context);
                              formatData.EndIE();
                              if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.OptionalnonCriticalExtensions_5 != null)
                              {
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                  // Sixth criticalExtensions level, reached only through the fifth.
                  if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null)
                  {
                    string value_criticalExtensions_5 = string.Empty;
                    // For example, _choice_14 = 0 gives "r9" and 1 gives "criticalExtensions".
                    // Other values give the error text.
                    if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0)
                    {
                      value_criticalExtensions_5 = "r9";
                    }
                    else if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1)
                    {
                      value_criticalExtensions_5 = "criticalExtensions";
                    }
                    else
                    {
                      value_criticalExtensions_5 = "ERROR Unknown choice";
                    }
                    // The sixth same-named field at this level.
                    formatData.AddField("criticalExtensions", value_criticalExtensions_5);
                    // The r9 alternative has an add-ext bit string and a two-step chain: v950,
                    // then v9c0.
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
                    {
                      // Writes the main r9 content as one IE before its optional parts.
                      formatData.BeginIE("transportChannelReconfiguration-r9", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r9_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.transportChannelReconfiguration_r9));
                      global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r9_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.transportChannelReconfiguration_r9, formatData, context);
                      formatData.EndIE();
                      // Independent of the v950 chain. It uses the shared bit string formatter.
                      if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionaltransportChannelReconfiguration_r9_add_ext != null)
                      {
                        formatData.BeginIE("transportChannelReconfiguration-r9-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionaltransportChannelReconfiguration_r9_add_ext));
                        global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionaltransportChannelReconfiguration_r9_add_ext, formatData, context);
                        formatData.EndIE();
                      }
                      // Entry to the r9 chain. The v9c0 IE is written only when this container and
                      // its nested one are both present.
                      if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions != null)
                      {
                        // Writes v950, which appears only in this branch.
                        formatData.BeginIE("transportChannelReconfiguration-v950ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v950ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.transportChannelReconfiguration_v950ext));
                        global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v950ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.transportChannelReconfiguration_v950ext, formatData, context);
                        formatData.EndIE();
                        // The v9c0 formatter here is also used by the r10 branch, where v9c0 is
                        // that branch's first extension rather than its second.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions != null)
                        {
                          // Writes v9c0 as the last IE of the r9 chain.
                          formatData.BeginIE("transportChannelReconfiguration-v9c0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.transportChannelReconfiguration_v9c0ext));
                          global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.transportChannelReconfiguration_v9c0ext, formatData, context);
                          formatData.EndIE();
                          if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.OptionalnonCriticalExtensions_6 != null)
                          {
                          }
                        }
                      }
                    }
                    // Seventh criticalExtensions level, reached only through the sixth.
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null)
                    {
                      string value_criticalExtensions_6 = string.Empty;
                      // For example, _choice_16 = 0 gives "r10" and 1 gives "criticalExtensions".
                      // Other values give the error text.
                      if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 0)
                      {
                        value_criticalExtensions_6 = "r10";
                      }
                      else if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 1)
                      {
                        value_criticalExtensions_6 = "criticalExtensions";
                      }
                      else
                      {
                        value_criticalExtensions_6 = "ERROR Unknown choice";
                      }
                      // The seventh same-named field at this level.
                      formatData.AddField("criticalExtensions", value_criticalExtensions_6);
                      // The r10 alternative has an add-ext bit string and a two-step chain: v9c0,
                      // then vb50.
                      if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
                      {
                        // Writes the main r10 content as one IE before its optional parts.
                        formatData.BeginIE("transportChannelReconfiguration-r10", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r10_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.transportChannelReconfiguration_r10));
                        global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r10_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.transportChannelReconfiguration_r10, formatData, context);
                        formatData.EndIE();
                        // Independent of the v9c0 chain. It uses the shared bit string formatter.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionaltransportChannelReconfiguration_r10_add_ext != null)
                        {
                          formatData.BeginIE("transportChannelReconfiguration-r10-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionaltransportChannelReconfiguration_r10_add_ext));
                          global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionaltransportChannelReconfiguration_r10_add_ext, formatData, context);
                          formatData.EndIE();
                        }
                        // This numbered container is distinct from the r9 branch's v9c0 container,
                        // but it feeds the same formatter under the same IE name.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1 != null)
                        {
                          // Writes v9c0, closed before the vb50 container nested inside it is
                          // examined.
                          formatData.BeginIE("transportChannelReconfiguration-v9c0ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.transportChannelReconfiguration_v9c0ext));
                          global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.transportChannelReconfiguration_v9c0ext, formatData, context);
                          formatData.EndIE();
                          // Reached only when the r10 v9c0 container is present.
                          if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions != null)
                          {
                            // Writes vb50, which appears only in this branch and ends the r10
                            // chain.
                            formatData.BeginIE("transportChannelReconfiguration-vb50ext", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.transportChannelReconfiguration_vb50ext));
                            global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.transportChannelReconfiguration_vb50ext, formatData, context);
                            formatData.EndIE();
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions_7 != null)
                            {
                            }
                          }
                        }
                      }
                      // The eighth and deepest criticalExtensions level that this method writes
                      // content for.
                      if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null)
                      {
                        string value_criticalExtensions_7 = string.Empty;
                        // For example, _choice_18 = 0 gives "r11" and 1 gives
                        // "criticalExtensions". Other values give the error text.
                        if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 0)
                        {
                          value_criticalExtensions_7 = "r11";
                        }
                        else if ((int)message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 1)
                        {
                          value_criticalExtensions_7 = "criticalExtensions";
                        }
                        else
                        {
                          value_criticalExtensions_7 = "ERROR Unknown choice";
                        }
                        // The eighth same-named field at this level. A message that reaches r11
                        // shows eight "criticalExtensions" fields in total.
                        formatData.AddField("criticalExtensions", value_criticalExtensions_7);
                        // The r11 alternative has only an add-ext bit string beyond its main IE.
                        // It has no versioned extension IEs.
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
                        {
                          // Writes the main r11 content as one IE.
                          formatData.BeginIE("transportChannelReconfiguration-r11", global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.transportChannelReconfiguration_r11));
                          global::NORRIRA.Decoder.Text.L3.IeTransportChannelReconfiguration_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.transportChannelReconfiguration_r11, formatData, context);
                          formatData.EndIE();
                          // Formatted by the shared bit string formatter, like every other add-ext
                          // member from r3 onward.
                          if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionaltransportChannelReconfiguration_r11_add_ext != null)
                          {
                            formatData.BeginIE("transportChannelReconfiguration-r11-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionaltransportChannelReconfiguration_r11_add_ext));
                            global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionaltransportChannelReconfiguration_r11_add_ext, formatData, context);
                            formatData.EndIE();
                          }
                          if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalnonCriticalExtensions_8 != null)
                          {
                          }
                        }
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.OptionalcriticalExtensions_7 != null)
                        {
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

    /// <summary>
    /// Public entry point. It accepts any Message, formats it only if it is a Transport Channel
    /// Reconfiguration, and returns true only in that case. The result says nothing about whether
    /// decoding succeeded, because the private overload returns nothing.
    /// </summary>
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      // Starts as false, so any message that is not of this type is reported as not recognized.
      bool isMessageRecognized = false;
      // The as cast yields null both for a message of another type and for a null message. Neither
      // case throws.
      global::NORRIRA.Decoder.Messages.L3.TransportChannelReconfiguration theMessage = message as global::NORRIRA.Decoder.Messages.L3.TransportChannelReconfiguration;
      // Only a message of the matching type reaches the formatting code. Any other message leaves
      // formatData untouched.
      if (theMessage != null)
      {
        // Calls the private overload, which may itself write nothing when TryDecodeMessage fails.
        FormatMessage(theMessage, formatData, context);
        // Set only after the call returns normally. If formatting throws, the exception propagates
        // and this method does not return at all.
        isMessageRecognized = true;
      }
      // True means only that the type matched, not that any field was written.
      return isMessageRecognized;
    }
  }
}

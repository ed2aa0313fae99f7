/*
 * Holds the singleton descriptor for the StreamingState event and an extension method that turns a
 * StreamingStateValue into display text. Unlike the other descriptors, its SinglePropertyAccessor
 * attribute takes only the accessor type, and the class has no name constant. The extension class
 * builds its lookup table once in its static constructor, and every StringValue call reads that
 * table.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Contract;
namespace NORRIRA.InformationElement
{
  [SinglePropertyAccessor(PropertyAccessorType.Event)]
  [Description(InformationElementIdentity.StreamingState)]
  [MeasurementCategory(MeasurementCategory.Tm700Lte)]
  [MiscCategory(MiscCategory.EventList)]
  public sealed partial class StreamingStateDescriptor
    : EventDescriptor<NotApplicable>
  {
    #region Public Properties
    public static StreamingStateDescriptor Instance
    {
      // Returns the object created in the static constructor, so it is never null.
      get { return StreamingStateDescriptor.OneAndOnlyInstance; }
    }
    #endregion

    #region Private Fields
    private static readonly StreamingStateDescriptor OneAndOnlyInstance;
    #endregion

    #region Constructor
    static StreamingStateDescriptor()
    {
      // Executed once per application domain, before the first use of the class.
      StreamingStateDescriptor.OneAndOnlyInstance = new StreamingStateDescriptor();
    }
    #endregion
  }

  /// <summary>
  /// Static helper that gives each StreamingStateValue its display text; StreamingState.ToString
  /// calls it.
  /// </summary>
  public static class ExtendsStreamingStateValue
  {
    #region Public Methods
    /// <summary>
    /// Returns the table's text for the value. Example: VideoRequest gives "Video Request", with a
    /// space. A value not in the table, such as an integer cast to the enum type, gives "None".
    /// </summary>
    public static String StringValue(this StreamingStateValue value)
    {
      String result;

      // TryGetValue leaves result null when the key is missing, and the return value is ignored
      // because the null check below handles that case.
      StreamingStateValueStrings.TryGetValue(value, out result);

      // Maps a missing entry to the same text that StreamingStateValue.None has in the table.
      return result ?? "None";
    }
    #endregion

    #region Private Fields
    /// <summary>
    /// Assigned once in the static constructor and only read afterwards.
    /// </summary>
    private static readonly Dictionary<StreamingStateValue, String> StreamingStateValueStrings;
    #endregion

    #region Constructor
    static ExtendsStreamingStateValue()
    {
      // Filled in a local variable and published to the field only when complete, so no reader
      // sees a partly built table.
      Dictionary<StreamingStateValue, String> text = new Dictionary<StreamingStateValue, String>();

      // Each state is added exactly once. Dictionary.Add throws on a duplicate key, so adding a
      // state twice would make type initialization fail.
      text.Add(StreamingStateValue.Connecting, "Connecting");
      text.Add(StreamingStateValue.Negotiating, "Negotiating");
      text.Add(StreamingStateValue.Prebuffering, "Prebuffering");
      text.Add(StreamingStateValue.Reproducing, "Reproducing");
      text.Add(StreamingStateValue.Rebuffering, "Rebuffering");
      text.Add(StreamingStateValue.Paused, "Paused");
      // The only entry whose text differs from its enum member name, because it contains a space.
      text.Add(StreamingStateValue.VideoRequest, "Video Request");
      text.Add(StreamingStateValue.None, "None");
      text.Add(StreamingStateValue.Done, "Done");
      text.Add(StreamingStateValue.Error, "Error");
      text.Add(StreamingStateValue.Opening, "Opening");
      text.Add(StreamingStateValue.Stopped, "Stopped");

      // Published after every entry has been added.
      ExtendsStreamingStateValue.StreamingStateValueStrings = text;
    }
    #endregion
  }
}

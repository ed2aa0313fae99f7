/*
 * Holds a progress snapshot as four integers, set once in the constructor and exposed through
 * read-only properties. The constructor does no range checks, so percentages outside 0–100 or an
 * index beyond FileCount pass through unchanged.
 */
namespace NORRIRA.Route
{
   public class RouteConcatProgress
   {
      private readonly int fileCount;
      private readonly int currentFileIndex;
      private readonly int fileProgressPercent;
      private readonly int channelProgressPercent;

      public RouteConcatProgress(int fileCount, int currentFileIndex, int fileProgressPercent, int channelProgressPercent)
      {
         this.fileCount = fileCount;
         this.currentFileIndex = currentFileIndex;
         this.fileProgressPercent = fileProgressPercent;
         this.channelProgressPercent = channelProgressPercent;
      }

      public int FileCount { get { return fileCount; } }

      public int CurrentFileIndex { get { return currentFileIndex; } }

      public int FileProgressPercent { get { return fileProgressPercent; } }

      public int ChannelProgressPercent { get { return channelProgressPercent; } }
   }
}

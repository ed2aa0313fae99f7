/*
 * Throttles frames by time: Pass returns true at most once per interval, whatever the frame, and
 * records the moment it passed.
 */
using System;

namespace NORRIRA.Equipment.EMP.TVP.Frames.TagAndValue
{
   public class TimeIntervalEvaluator : EvaluatorBase
   {
      private TimeSpan m_interval;
      private DateTime m_lastPass;

      public TimeIntervalEvaluator(TimeSpan interval)
      {
         // MinValue makes the first call pass for any interval; a zero interval lets every call
         // pass.
         m_lastPass = DateTime.MinValue;
         m_interval = interval;
      }

      public override bool Pass(TagAndValueGenericFrame frame)
      {
         bool pass = false;
         DateTime now = DateTime.Now;
         TimeSpan timePassed = now - m_lastPass;
         if (timePassed >= m_interval)
         {
            pass = true;
            m_lastPass = now;
         }
         return pass;
      }

   }
}

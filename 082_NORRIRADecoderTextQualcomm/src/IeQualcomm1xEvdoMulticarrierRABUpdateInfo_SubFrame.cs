using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame ie,
          FormatData formatData,
          TextDecoderContext context)
        {
          string name = string.Empty;
          if (ie.SubFrame != null)
          {
            formatData.BeginArray("SubFrame", (object) string.Empty);
            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame.SubFrameElement subFrameElement in ie.SubFrame)
            {
              formatData.BeginArrayItem(name);
              formatData.AddField("SubframeN", (object) subFrameElement.SubframeN);
              formatData.AddField("ServingASP", (object) subFrameElement.ServingASP);
              string pilotStrengthText = string.Empty;
              if (subFrameElement.PilotStrengthPerASP != null)
              {
                formatData.BeginArray("PilotStrengthPerASP", (object) string.Empty);
                foreach (ushort pilotStrength in subFrameElement.PilotStrengthPerASP)
                {
                  ushort value = pilotStrength;
                  pilotStrengthText = string.Format("{0}", (object) value);
                  formatData.BeginArrayItem(pilotStrengthText);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("Frab", (object) subFrameElement.Frab);
              string slotFrabText = string.Empty;
              if (subFrameElement.SlotFrabPerASP != null)
              {
                formatData.BeginArray("SlotFrabPerASP", (object) string.Empty);
                foreach (short slotFrab in subFrameElement.SlotFrabPerASP)
                {
                  slotFrabText = string.Format("{0}", (object) slotFrab);
                  formatData.BeginArrayItem(slotFrabText);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("Qrab_HardDecision", (object) subFrameElement.Qrab_HardDecision);
              formatData.AddField("Qrab_PilotStrength", (object) subFrameElement.Qrab_PilotStrength);
              string drcLockText = string.Empty;
              if (subFrameElement.DrcLockPerASP != null)
              {
                formatData.BeginArray("DrcLockPerASP", (object) string.Empty);
                foreach (byte drcLock in subFrameElement.DrcLockPerASP)
                {
                  drcLockText = string.Format("{0}", (object) drcLock);
                  formatData.BeginArrayItem(drcLockText);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              string slotQrabText = string.Empty;
              if (subFrameElement.SlotQrabPerASP != null)
              {
                formatData.BeginArray("SlotQrabPerASP", (object) string.Empty);
                foreach (byte slotQrab in subFrameElement.SlotQrabPerASP)
                {
                  byte value = slotQrab;
                  slotQrabText = string.Format("{0}", (object) value);
                  formatData.BeginArrayItem(slotQrabText);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("ReferenceSubASET", (object) subFrameElement.ReferenceSubASET);
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame ie)
        {
            return "SubFrame";
        }
    }
}

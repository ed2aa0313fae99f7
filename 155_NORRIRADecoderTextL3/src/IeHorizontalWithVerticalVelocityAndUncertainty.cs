using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHorizontalWithVerticalVelocityAndUncertainty 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHorizontalWithVerticalVelocityAndUncertainty ie, FormatData formatData, TextDecoderContext context)
       {
        string defaultVerticalSpeedDirection = string.Empty;
        if (ie.verticalSpeedDirection == 0)
        {
          defaultVerticalSpeedDirection = @"upward";
        }
        else if (ie.verticalSpeedDirection == 1)
        {
          defaultVerticalSpeedDirection = @"downward";
        }
        else 
        {
          defaultVerticalSpeedDirection ="ERROR Unknown enum";
        }
        formatData.AddField("verticalSpeedDirection", defaultVerticalSpeedDirection);
        formatData.AddField("bearing", ie.bearing);
        formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
        formatData.AddField("verticalSpeed", ie.verticalSpeed);
        formatData.AddField("horizontalUncertaintySpeed", ie.horizontalUncertaintySpeed);
        formatData.AddField("verticalUncertaintySpeed", ie.verticalUncertaintySpeed);
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHorizontalWithVerticalVelocityAndUncertainty ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHorizontalWithVerticalVelocityAndUncertainty ie)
       {
        return "HorizontalWithVerticalVelocityAndUncertainty";
       }
    }
}

using System;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 219

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary />
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUserUser
  {
    /// <summary />
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUserUser ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      String extensionString = String.Empty;
      if (ie.UserUserPD == 0)
      {
        extensionString = string.Format("({0}) User specific protocol", ie.UserUserPD);
      }
      else if (1 == ie.UserUserPD)
      {
        extensionString = string.Format("({0}) OSI high layer protocols", ie.UserUserPD);
      }
      else if (2 == ie.UserUserPD)
      {
        extensionString = string.Format("({0}) X.244", ie.UserUserPD);
      }
      else if (3 == ie.UserUserPD)
      {
        extensionString = string.Format("({0}) Reserved for system management convergence function", ie.UserUserPD);
      }
      else if (4 == ie.UserUserPD)
      {
        extensionString = string.Format("({0}) IA5 characters", ie.UserUserPD);
      }
      else if (7 == ie.UserUserPD)
      {
        extensionString = string.Format("({0}) Rec.V.120 rate adaption", ie.UserUserPD);
      }
      else if (8 == ie.UserUserPD)
      {
        extensionString = string.Format("({0}) Q.931 (I.451) user-network call control messages", ie.UserUserPD);
      }
      else if (ie.UserUserPD >= 16 && ie.UserUserPD <= 63)
      {
        extensionString = string.Format("({0}) Reserved for other network layer or layer 3 protocols", ie.UserUserPD);
      }
      else if (ie.UserUserPD >= 64 && ie.UserUserPD <= 207)
      {
        extensionString = string.Format("({0}) National use", ie.UserUserPD);
      }
      else if (ie.UserUserPD >= 208 && ie.UserUserPD <= 254)
      {
        extensionString = string.Format("({0}) Reserved for other network layer or layer 3 protocols", ie.UserUserPD);
      }
      else
      {
        //Reserved
        extensionString = string.Format("({0}) Reserved", ie.UserUserPD);
      }
      formatData.AddField(@"User-User Protocol Discriminator", extensionString);

      //OCTET  3+
      String formatString = String.Empty;
      if (ie.OptionalUserUserInfo != null)
      {
        formatData.BeginArray("User-User Information (Hex)", string.Empty);
        foreach (byte b in ie.OptionalUserUserInfo)
        {
          formatString = String.Format(@"0x{0:X2}", b);
          formatData.BeginArrayItem(formatString);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    /// <summary />
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUserUser ie)
    {
      return String.Empty;
    }

    /// <summary />
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUserUser ie)
    {
      return ("User-User");
    }
  }
}

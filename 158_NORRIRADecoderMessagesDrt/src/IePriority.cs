/*
 * Decodes a single IeDummyIE from the current cursor position and keeps it as the na property;
 * until Decode runs, na stays null.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
  [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePriority
  {
    private IeDummyIE m_na;

    public IeDummyIE na
    {
      get
      {
        return this.m_na;
      }
      internal set
      {
        this.m_na = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // A new element is created on each call, so decoding twice replaces the earlier value rather
      // than reusing it.
      IeDummyIE ieDummyIE = new IeDummyIE();
      ieDummyIE.Decode(frame, cursor, context);
      this.na = ieDummyIE;
    }

    public IePriority()
    {
    }
  }
}

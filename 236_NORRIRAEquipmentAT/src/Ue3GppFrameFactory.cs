/*
 * Splits the bytes arriving from the equipment into frames. AddData appends to a shared buffer,
 * then the Frames loop asks GetFrameCreator which frame kind starts earliest, runs the matching
 * Get method, cuts that frame's length from the front of the buffer and posts the frame to
 * ResponsePort. Command, repeat, response and escape-code frames are recognised by marker byte
 * sequences defined on the frame classes. Parsing stops when no marker qualifies or the chosen
 * builder returns null, so an incomplete frame stays buffered until the next AddData call.
 * Protected virtual members let subclasses change how frames are built and which response
 * terminator is searched for.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Core;


namespace NORRIRA.Equipment.AT
{
  public class Ue3GppFrameFactory : IFrameFactory
  {
    #region IFrameFactory Members

    public Port<Frame> ResponsePort
    {
      get { return this.responsePort; }
      set { this.responsePort = value; }
    }

    /// <summary>
    /// Frames is lazy, so each frame is removed from the buffer just before it is posted, and any
    /// incomplete tail is left in Buffer for the next call.
    /// </summary>
    public void AddData(Data buffer)
    {
      this.Buffer.AddData(buffer);
      foreach (Frame frame in this.Frames())
      {
        this.ResponsePort.Post(frame);
      }
    }

    /// <summary>
    /// Resets both ends of the pipeline: unparsed bytes are discarded and frames still queued on
    /// the port are dropped.
    /// </summary>
    public void Clear()
    {
      this.Buffer.Clear();
      this.ResponsePort.Clear();
    }

    #endregion IFrameFactory Members

    #region Ctor

    public Ue3GppFrameFactory()
    {
      this.Buffer = new Data(1024);
      this.ResponsePort = new Port<Frame>();
    }

    #endregion Ctor

    #region Protected Members

    protected Data Buffer
    {
      get { return this.buffer; }
      set { this.buffer = value; }
    }

    /// <summary>
    /// True when the first carriage return at or after startPosition is not where the response
    /// header-tail begins. When neither is present both searches give -1 and the result is false,
    /// so a command header with no terminating CR yet is not chosen and waits for more data.
    /// </summary>
    protected virtual bool IsBufferCommand(int startPosition)
    {
      int i = this.Buffer.IndexOf(ResponseFrameHeaderTail, startPosition);
      int cmdPos = this.Buffer.IndexOf((byte)0x0D, startPosition);
      return (cmdPos != i);
    }

    protected virtual Frame CreateCommandFrame(Data frameData)
    {
      return new CommandFrame(frameData.GetInternalData(), frameData.Count);
    }

    protected virtual Frame CreateRepeatFrame()
    {
      return new RepeatFrame();
    }

    protected virtual Frame CreateResponseFrame(Data frameData)
    {
      return new GenericResponseFrame(frameData.GetInternalData(), frameData.Count);
    }

    protected virtual Frame CreateEscapeCodeFrame()
    {
      return new EscapeCodeFrame();
    }

    /// <summary>
    /// Aligns the buffer to the earlier of the two command headers, then ends the frame either two
    /// bytes past a non-standard tail or just after the first CR. It returns null when no CR is
    /// found, which stops the Frames loop.
    /// </summary>
    protected virtual Frame GetCommandFrame()
    {
      Frame result = null;
      int su = this.Buffer.IndexOf(CommandFrame.CommandHeaderU);
      int sl = this.Buffer.IndexOf(CommandFrame.CommandHeaderL);
      if (su == -1)
      {
        su = sl;
      }
      if (sl == -1)
      {
        sl = su;
      }
      if (su != -1 && sl != -1)
      {
        // If only one header form is present, the missing index was replaced by the found one
        // above, so the trim still lands on a real header.
        this.Buffer.TrimLeft(su < sl ? su : sl);
      }
      int endPos = this.Buffer.IndexOf((byte)0x0D, 2);
      int position = this.Buffer.IndexOf(CommandFrame.NonStandardCommandTail, 2);

      // The non-standard tail wins only if it is not after the CR. For example, with the tail at 3
      // and the CR at 7 the frame is GetData(5). With no CR at all, endPos is -1, this test fails
      // and no frame is produced even if the tail exists.
      if (position != -1 && position <= endPos)
      {
        result = this.CreateCommandFrame(this.Buffer.GetData(position+2));
      }
      else
      {
        if (endPos != -1)
        {
          result = this.CreateCommandFrame(this.Buffer.GetData(endPos+1));
        }
      }
      return result;
    }

    protected virtual byte[] ResponseFrameHeaderTail
    {
      get
      {
        return ResponseFrame.HeaderTail;
      }
    }

    #endregion Protected Members

    #region Private Members

    /// <summary>
    /// Only reached when GetFrameCreator found at least one body. If neither body sits at offset 0,
    /// the leading bytes are trimmed up to whichever body occurs first.
    /// </summary>
    private Frame GetRepeatFrame()
    {
      int pu = this.Buffer.IndexOf(RepeatFrame.BodyU);
      int pl = this.Buffer.IndexOf(RepeatFrame.BodyL);
      if (pu != 0 && pl != 0)
      {// Если перед каким-то Body есть непустые данные, то их нужно удалить
        if (pu != -1 && (pu < pl || pl == -1))
        {
          this.Buffer.TrimLeft(pu);
        }
        else
        {
          this.Buffer.TrimLeft(pl);
        }
      }

      // The frame carries no buffer data; Frames then trims RepeatFrame's own Length from the
      // now-aligned buffer.
      return this.CreateRepeatFrame();
    }

    private Frame GetResponseFrame()
    {
      Frame result = null;
      // The search starts at 1 so that a header-tail at offset 0 is skipped. The frame ends just
      // after the next occurrence, and GetFrameCreator only picks this path when that second
      // search succeeds.
      int index = this.Buffer.IndexOf(this.ResponseFrameHeaderTail, 1);
      index += this.ResponseFrameHeaderTail.Length;
      // An end position inside OK2 with OK2 at offset 0 makes the frame exactly OK2.
      if (index < StatusResponseFrame.OK2.Length && this.Buffer.IndexOf(StatusResponseFrame.OK2) == 0)
      {
        index = StatusResponseFrame.OK2.Length;
      }

      Data frameData = this.Buffer.GetData(index);
      // A CNUM reply is kept until an OK appears after the first header-tail, and the frame then
      // runs up to that OK. Until then the result is null, which halts parsing and keeps the bytes
      // buffered.
      if (frameData.IndexOf(CNUMResponseFrame.CNUM) != -1)
      {
        int okIndex = this.Buffer.IndexOf(StatusResponseFrame.OK);
        if (okIndex > this.Buffer.IndexOf(this.ResponseFrameHeaderTail))
        {
          frameData = this.Buffer.GetData(okIndex);
          result = new CNUMResponseFrame(frameData.GetInternalData(), frameData.Count);
        }
      }
      else
      {
        // The first matching keyword decides the status, so RING outranks OK when both occur. OK,
        // OK2 and OK3 all map to Ok, and the three error forms all map to Error. Data with no
        // keyword becomes a generic response through the overridable CreateResponseFrame.
        if (frameData.IndexOf(StatusResponseFrame.RING) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Ring, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.CONNECT) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Connect, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.NO_CARRIER) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.NoCarrier, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.OK) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Ok, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.OK2) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Ok, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.OK3) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Ok, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.ERROR) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Error, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.CMS_ERROR) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Error, frameData.GetInternalData(), frameData.Count);
        }
        else if (frameData.IndexOf(StatusResponseFrame.CME_ERROR) != -1)
        {
          result = new StatusResponseFrame(
              StatusResponseFrame.ATStatus.Error, frameData.GetInternalData(), frameData.Count);
        }
        else
        {
          result = this.CreateResponseFrame(frameData);
        }
      }
      return result;
    }

    /// <summary>
    /// Discards any bytes before the escape body so that Frames' trim by the frame length removes
    /// exactly the escape sequence.
    /// </summary>
    private Frame GetEscapeCodeFrame()
    {
      int index = this.Buffer.IndexOf(EscapeCodeFrame.Body);

      if (index != 0)
      {
        this.Buffer.TrimLeft(index);
      }
        return this.CreateEscapeCodeFrame();
    }

    private IEnumerable<Frame> Frames()
    {
      while (true)
      {
        // A null creator means no recognisable frame start is buffered yet.
        Func<Frame> frameCreator = this.GetFrameCreator();
        if (null == frameCreator)
        {
          break;
        }

        Frame frame = frameCreator();
        if (null == frame)
        {
          break;
        }

        // Trimming before yield keeps Buffer consistent if the caller stops enumerating after this
        // frame.
        this.Buffer.TrimLeft(frame.Length);
        yield return frame;
      }
    }

    /// <summary>
    /// Picks the builder for whichever marker occurs earliest in the buffer. Because each later
    /// check needs a strictly smaller index, on a tie the type checked first wins: command, then
    /// repeat, then response, then escape.
    /// </summary>
    private Func<Frame> GetFrameCreator()
    {
      Func<Frame> result = null;

      // Fewer than two bytes cannot be classified, so parsing waits for more input.
      if (this.Buffer.Count < 2)
      {
        return result;
      }

      int commandDeterminant = this.Buffer.IndexOf(CommandFrame.CommandHeaderU);
      if (commandDeterminant != -1)
      {
        if (this.IsBufferCommand(commandDeterminant))
        {
          result = GetCommandFrame;
        }
        else
        {
          // A rejected upper-case header must not block a lower-case one or any other marker that
          // occurs after it.
          commandDeterminant = -1;
        }
      }

      int index = this.Buffer.IndexOf(CommandFrame.CommandHeaderL);
      if (index != -1)
      {
        if (index < commandDeterminant || commandDeterminant == -1)
        {
          if (this.IsBufferCommand(index))
          {
            commandDeterminant = index;
            result = GetCommandFrame;
          }
        }
      }

      index = this.Buffer.IndexOf(RepeatFrame.BodyU);
      if (index != -1)
      {
        if (index < commandDeterminant || commandDeterminant == -1)
        {
          commandDeterminant = index;
          result = this.GetRepeatFrame;
        }
      }

      index = this.Buffer.IndexOf(RepeatFrame.BodyL);
      if (index != -1)
      {
        if (index < commandDeterminant || commandDeterminant == -1)
        {
          commandDeterminant = index;
          result = this.GetRepeatFrame;
        }
      }

      index = this.Buffer.IndexOf(ResponseFrameHeaderTail);
      if (index != -1)
      {
        if (index < commandDeterminant || commandDeterminant == -1)
        {
          // A response needs a header-tail found at offset 1 or later, so a lone tail at offset 0
          // stays buffered.
          if (this.Buffer.IndexOf(ResponseFrameHeaderTail, 1) != -1)
          {
            commandDeterminant = index;
            result = this.GetResponseFrame;
          }
        }
      }

      index = this.Buffer.IndexOf(EscapeCodeFrame.Body);
      if (index != -1)
      {
        if (index < commandDeterminant || commandDeterminant == -1)
        {
          commandDeterminant = index;
          result = this.GetEscapeCodeFrame;
        }
      }
      return result;
    }

    #endregion Private Members

    #region Private Fields

    private Port<Frame> responsePort;
    private Data buffer;
      

    #endregion Private Fields      
  }
}

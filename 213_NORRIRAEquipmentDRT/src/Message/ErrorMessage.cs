using System;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.DRT.Message
{
  /// <summary>
  /// Defines the ID of the Error Message from the DRT, it will contain a string which will help the user identify what the problem was.
  /// </summary>
  [Serializable]
  public class ErrorMessage : Message
  {
    #region Fields

    [CLSCompliant(false)]
    public const ushort ErrorMessageId = 258;

    private ByteArrayField message;
    private int length;
    #endregion

    #region Constructors

    /// <summary>
    /// Built only from received bytes. The base marks the message as travelling from receiver to
    /// server.
    /// </summary>
    public ErrorMessage(byte[] value, int size) :
      base(value, size, Enum.Direction.ReceiverToServer)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Property used to retrieve the user friendly information about the error that occured in the Agent
    /// </summary>
    public string Error
    {
      get
      {           
        string data = string.Empty;
        // A zero or negative length gives an empty string without reading the byte field. Bytes
        // outside ASCII decode as '?'.
        if (MessageLength > 0)
        {
          ASCIIEncoding ascii = new ASCIIEncoding();
          data = ascii.GetString(message.Value);
        }
        return data;
      }

      private set
      {
        // ASCII gives one byte per character, so the character count is also the byte count.
        // Lengths over 32767 wrap when cast to short.
        MessageLength = (short)value.Length;
        ASCIIEncoding ascii = new ASCIIEncoding();
        byte[] temp = ascii.GetBytes(value);
        message.Value = temp;
      }
    }
    /// <summary>
    /// Gets or sets the length of the message.
    /// </summary>
    /// <value>
    /// The MessageLength.
    /// </value>
    private int MessageLength { get { return length; } set { length = value; } }

    #endregion

    #region Private Methods

    /// <summary>
    /// Sets up the fields for this message object
    /// </summary>
    /// <param name="length">The number of characters in the string </param>
    private void SetupFields(int length)
    {
      MessageLength = length;
      message = new ByteArrayField(length, this);
    }

    #endregion
  }
}

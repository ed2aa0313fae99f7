/*
 * Controls a modem's packet data connection through AT commands: it starts and stops the
 * connection, sets the APN and radio access technology, and reads network and RAT state. Each
 * operation sends a command through the inherited send helpers. Where the operation must block, it
 * waits on a ManualResetEvent that the response callback sets. Connecting may first configure the
 * APN, then sends a fixed command and parses the reply frames into a success flag, an
 * already-connected flag and the raw network-info line, which becomes the persisted connection
 * string. Disconnecting reads network info first, then builds its command from a context id taken
 * from that connection string or from the network info. The inherited Timeout is raised to 40
 * seconds around connect and disconnect and put back afterwards.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.LG.AT
{
  /// <summary>
  /// This class contains AT specific to G13.
  /// </summary>
  public partial class G13AtHandler : LgAtHandler
  {
    private const int TetheredStateIndex = 5;
    /// <summary>
    /// Sent as-is to start the connection, and also used as the command name in every error
    /// reported while parsing the connect reply.
    /// </summary>
    private const string NetworkConnectCommand = "%LCATT=0,0,1";
    /// <summary>
    /// Only used as the command name in an error report; the disconnect actually sent is built in
    /// SetNetworkConnectionDisabled with a context id in the middle.
    /// </summary>
    private const string NetworkDisconnectCommand = "%LCATT=1,1,1";

    /// <summary>
    /// Initializes a new instance of the <see cref="G13AtHandler"/> class.
    /// </summary>
    /// <param name="portLayer">The port layer.</param>
    public G13AtHandler(IPortLayer portLayer)
      : base(portLayer)
    {
    }

    /// <summary>
    /// Radio access technology.
    /// </summary>
    internal enum Rat
    {
      /// <summary>
      /// The numeric values are sent to the equipment as decimal text by GetString, and
      /// GetCurrentRat casts a single parsed digit back, so the values must stay in step with what
      /// the equipment uses.
      /// </summary>
      LteAutomatic = 0,
      LteManual = 1,
      Gmss = 2,
      CdmaHybrid = 3,
      CdmaHrpdOnly = 4,
      Cdma1xRttOnly = 5,
    }

    /// <summary>
    /// Sets the network connection enabled.
    /// </summary>
    /// <typeparam name="TSettings">The type of the service settings.</typeparam>
    /// <param name="sessionContext">The session context.</param>
    /// <param name="connectionString">The connection String fetched from Equipment to be persisted.</param>
    /// <returns><see cref="ConnectResult"/> object.</returns>
    public override ConnectResult SetNetworkConnectionEnabled<TSettings>(SessionContext<TSettings> sessionContext, ref string connectionString)
    {
      // These locals are captured by the callback and written through ref parameters in
      // ParseConnectResponse, so their values are only meaningful after the wait below has
      // succeeded.
      bool success = false;
      bool isAlreadyConnected = false;
      string responseString = null;
      using (ManualResetEvent done = new ManualResetEvent(false))
      {
        NetworkConnectSettings networkConnectSettings = sessionContext.Settings as NetworkConnectSettings;
        // The APN is only sent when the settings carry a non-empty UMTS APN and the equipment
        // accepts the bare APN command; the result of SetApn is not checked, so a failed APN set
        // does not stop the connect.
        if (networkConnectSettings != null &&
            networkConnectSettings.ConnectionParameters != null &&
            !string.IsNullOrEmpty(networkConnectSettings.ConnectionParameters.UmtsApn) &&
            IsSupportingApn())
        {
          this.SetApn(sessionContext, networkConnectSettings.ConnectionParameters.UmtsApn);
        }

        // Cleared up front, so an empty or missing reply, or an already-connected reply, leaves
        // the caller with an empty connection string.
        connectionString = string.Empty;

        TimeSpan oldTimeSpan = Timeout;
        // The connect reply can take longer than the normal command limit, so the shared Timeout
        // is widened to 40 seconds until it is restored below.
        Timeout = new TimeSpan(0, 0, 40);

        Action<ATResponse> action = delegate(ATResponse response)
          {
            try
            {
              // Exceptions from the error reports inside the parser are swallowed here so that
              // done is still set; the outcome is then judged from success and the session state
              // after the wait.
              ParseConnectResponse(sessionContext, ref success, ref isAlreadyConnected, ref responseString, response);
            }
            catch (ServiceExecutionException)
            {
              //// This is handled in WaitOne below.
            }
            catch (OperationCanceledException)
            {
              //// This is handled in WaitOne below.
            }

            done.Set();
          };

        SendCommand(NetworkConnectCommand, action);
        // Waits one second longer than the 40-second command timeout, so the callback still has
        // time to run when the port layer finishes at that limit.
        if (!done.WaitOne((int)Timeout.TotalMilliseconds + 1000, false))
        {
          this.ReportError(sessionContext, ErrorCause.Timeout, NetworkConnectCommand);
        }
        else if (!success)
        {
          // A cancellation or failure already recorded on the session is rethrown in preference to
          // reporting a generic Failed error.
          if (sessionContext.IsCancelledOrFailed)
          {
            sessionContext.ThrowIfCancelledOrFailed();
          }
          else
          {
            this.ReportError(sessionContext, ErrorCause.Failed, NetworkConnectCommand);
          }
        }

        // Restores the saved limit so that commands sent later through this handler use their
        // usual timeout again.
        Timeout = oldTimeSpan;
      }

      IPAddress ipAddress = null;
      string[] values = null;
      if (!string.IsNullOrEmpty(responseString))
      {
        connectionString = responseString;
        // The IP address is taken from the reply only when running on an OS with major version 5;
        // otherwise ConnectResult gets a null address.
        if (success && IsWinXP())
        {
          values = responseString.Split(',');
          if (values != null && values.Count() > 6)
          {
            ipAddress = IPAddress.Parse(values[6].Trim());
          }
        }
      }

      // Connected means the parser found the link already up; any other completed call reports
      // that the connection was started.
      ConnectMethod connectMethod = isAlreadyConnected ? ConnectMethod.Connected : ConnectMethod.Initiated;

      return new ConnectResult(connectMethod, ipAddress);
    }

    /// <summary>
    /// Sets the network connection disabled.
    /// </summary>
    /// <typeparam name="TSettings">The type of the service settings.</typeparam>
    /// <param name="sessionContext">The session context.</param>
    /// <param name="connectionString">The connection String fetched from Equipment to be persisted.</param>
    /// <returns><see cref="DisconnectResult"/> object.</returns>
    public override DisconnectResult SetNetworkConnectionDisabled<TSettings>(SessionContext<TSettings> sessionContext, ref string connectionString)
    {
      bool success = false;
      bool isDisconnected = false;

      // Field 5 of the network info (the sixth value after the prefix) is compared with UmtsOrLte;
      // a match means no disconnect command is sent at all.
      string[] values = GetNetworkInfo();
      if (values != null && values.Length > 5)
      {
        isDisconnected = values[5] == UmtsOrLte;
      }

      if (!isDisconnected)
      {
        using (ManualResetEvent done = new ManualResetEvent(false))
        {
          string command = string.Empty;

          // Set cid to the one in the connection string or else to the one reported by equipment.
          StringBuilder sb = new StringBuilder("%LCATT=1,");
          // The context id is the single character at index 12 of the connection string stored at
          // connect time, so a connection string with a '3' there yields "%LCATT=1,3,1". Without
          // one, field 7 of the network info is used.
          if (!string.IsNullOrEmpty(connectionString) && connectionString.Length > 12)
          {
            sb.Append(connectionString[12]);
          }
          else if (values != null && values.Length > 7)
          {
            sb.Append(values[7]);
          }
          else
          {
            Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Comparison between UMTS and LTE failed");
            // With no id available, an IllegalValue error is reported against the fixed disconnect
            // command text.
            this.ReportError(sessionContext, ErrorCause.IllegalValue, NetworkDisconnectCommand);
          }

          sb.Append(",1");
          command = sb.ToString();

          Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Equipment.SetNetworkConnectionDisabled G13: '{0}'", command);

          TimeSpan oldTimeSpan = Timeout;
          Timeout = new TimeSpan(0, 0, 40);
          SendCommand(command, (response) =>
          {
            try
            {
              // The previous success value is passed in, but the parser resets it to false
              // whenever the response was executed.
              success = ParseDisconnectResponse(sessionContext, success, command, response);
            }
            catch (ServiceExecutionException)
            {
              //// This is handled in WaitOne below.
            }
            catch (OperationCanceledException)
            {
              //// This is handled in WaitOne below.
            }

            done.Set();
          });

          // Unlike the connect path, the wait here adds no extra second beyond the 40-second
          // command timeout.
          if (!done.WaitOne((int)Timeout.TotalMilliseconds, false))
          {
            this.ReportError(sessionContext, ErrorCause.Timeout, command);
          }
          else if (!success)
          {
            if (sessionContext.IsCancelledOrFailed)
            {
              sessionContext.ThrowIfCancelledOrFailed();
            }
            else
            {
              this.ReportError(sessionContext, ErrorCause.Failed, command);
            }
          }

          Timeout = oldTimeSpan;
        }
      }

      // The result is true only when the pre-check found the state equal to UmtsOrLte; after
      // sending the disconnect command it stays false, whatever the command's outcome.
      return new DisconnectResult(isDisconnected);
    }

    /// <summary>
    /// Gets the network information.
    /// </summary>
    internal string[] GetNetworkInfo()
    {
      // Blocking wrapper: returns whatever the first callback delivered. It returns null if
      // nothing arrives within Timeout or if no line matched.
      using (ManualResetEvent done = new ManualResetEvent(false))
      {
        string[] info = null;
        GetNetworkInfo(result =>
        {
          info = result;
          done.Set();
        });

        done.WaitOne((int)Timeout.TotalMilliseconds, false);
        return info;
      }
    }

    /// <summary>
    /// Gets the network information.
    /// </summary>
    /// <param name="action">The action.</param>
    internal void GetNetworkInfo(Action<string[]> action)
    {
      // Kept outside the callback, so once a matching line has been parsed, later callbacks for
      // other body lines still pass the same array on.
      string[] parameters = null;
      Action<string> respatcher = delegate(string response)
      {
        if (!string.IsNullOrEmpty(response))
        {
          if (response.Contains(NetworkInfoIdentifier))
          {
            // Splitting on both ',' and ':' drops the identifier prefix into element 0; for "X: a,
            // b ,c" the result is ["a","b","c"], so field 5 here is the sixth value after the
            // prefix.
            string[] values = response.Split(',', ':');
            if (values.Length > 1)
            {
              parameters = new string[values.Length - 1];
              for (int i = 1; i < values.Length; i++)
              {
                parameters[i - 1] = values[i].Trim();
              }
            }
          }
        }

        // Invoked for every body line, matching or not, so the first call may deliver null.
        action.Invoke(parameters);
      };

      SendCommandDoActionOnBody(LteNetworkInfoCommand, 0, respatcher);
    }

    /// <summary>
    /// Determines whether [is supporting APN].
    /// </summary>
    internal bool IsSupportingApn()
    {
      // Sends the bare APN command with no session context and treats an OK status as meaning the
      // equipment supports setting an APN.
      return SendCommandWaitForStatusResponse<ServiceSettings>(null, ApnSetCommand);
    }

    /// <summary>
    /// Sets the APN.
    /// </summary>
    /// <typeparam name="TSettings">The type of the service settings set.</typeparam>
    /// <param name="sessionContext">The session context.</param>
    /// <param name="apn">The APN.</param>
    internal bool SetApn<TSettings>(SessionContext<TSettings> sessionContext, string apn)
      where TSettings : IServiceSettingsSet
    {
      // For apn "internet" this builds ApnSetCommand followed by "internet,internet,4": the APN is
      // sent twice and ends with a fixed trailing value.
      StringBuilder sb = new StringBuilder();
      sb.Append(ApnSetCommand);
      sb.Append(apn);
      sb.Append(",");
      sb.Append(apn);
      sb.Append(",4");

      return SendCommandWaitForStatusResponse<TSettings>(sessionContext, sb.ToString());
    }

    /// <summary>
    /// Sets the RAT.
    /// </summary>
    /// <param name="rat">The RAT.</param>
    internal bool SetRat(Rat rat)
    {
      StringBuilder sb = new StringBuilder();
      sb.Append(RatCommand);
      sb.Append(GetString(rat));

      // True only when the reply is a status frame with OK; any other frame type, or no reply,
      // counts as failure.
      StatusResponseFrame response = SendCommandGetResponse(sb.ToString()) as StatusResponseFrame;
      return response != null && response.Status == StatusResponseFrame.ATStatus.OK;
    }

    /// <summary>
    /// Gets the current RAT.
    /// </summary>
    internal Rat GetCurrentRat()
    {
      using (ManualResetEvent done = new ManualResetEvent(false))
      {
        // Default returned when no matching line arrives within Timeout or the character does not
        // parse as a digit.
        Rat rat = Rat.LteAutomatic;
        Action<string> respatcher = delegate(string selratResponse)
        {
          string response = selratResponse;
          if (response.Contains(SelRatIdentifier))
          {
            int i;
            // The RAT is read from the ninth character of the matching line alone, which covers
            // the enum's single-digit values 0 to 5.
            if (!int.TryParse(response.Substring(8, 1), out i))
            {
              // An unparsable digit still releases the wait immediately instead of letting it run
              // to the timeout.
              done.Set();
              return;
            }

            rat = (Rat)i;
            done.Set();
          }
        };

        string request = CurrentRatCommand;
        SendCommandDoActionOnBody(request, 0, respatcher);

        done.WaitOne((int)Timeout.TotalMilliseconds, false);
        return rat;
      }
    }

    /// <summary>
    /// Parses the response string for connection request.
    /// </summary>
    /// <typeparam name="TSettings">The type of the service settings.</typeparam>
    /// <param name="sessionContext">The session context.</param>
    /// <param name="success">if set to <c>true</c> [success].</param>
    /// <param name="isAlreadyConnected">if set to <c>true</c> [is already connected].</param>
    /// <param name="responseString">The response string.</param>
    /// <param name="response">The response.</param>
    private void ParseConnectResponse<TSettings>(SessionContext<TSettings> sessionContext, ref bool success, ref bool isAlreadyConnected, ref string responseString, ATResponse response)
      where TSettings : IServiceSettingsSet
    {
      if (response != null)
      {
        if (response.Executed)
        {
          // Success starts false and is set only by a network-info frame; a status frame alone can
          // never make it true.
          success = false;
          foreach (ResponseFrame frame in response.Responses)
          {
            GenericResponseFrame generic = frame as GenericResponseFrame;
            if (generic != null)
            {
              // Bodies of nine characters or fewer are treated like unrelated frames and reported
              // as failures with AtParameter.
              if (generic.Body.StartsWith(NetworkInfoIdentifier, StringComparison.OrdinalIgnoreCase) &&
                  generic.Body.Length > 9)
              {
                // A body containing UmtsOrLte is kept as the connection string; the disconnect
                // path later reads the context id from index 12 of it.
                if (generic.Body.Contains(UmtsOrLte))
                {
                  success = true;
                  responseString = generic.Body;
                }
                else if (IsAlreadyConnected(generic.Body))
                {
                  // Already-connected yields an empty response string, so no connection string or
                  // IP address is produced.
                  isAlreadyConnected = true;
                  success = true;
                  responseString = string.Empty;
                }
                else
                {
                  ReportConnectResponseError(sessionContext, NetworkConnectCommand, generic.Body);
                }
              }
              else
              {
                this.ReportError(sessionContext, ErrorCause.Failed, NetworkConnectCommand, -1, AtParameter);
              }

              continue;
            }

            StatusResponseFrame statusFrame = frame as StatusResponseFrame;
            if (statusFrame != null)
            {
              // The first status frame ends parsing, and its OK is combined with the earlier body
              // result: both must hold for success.
              success &= statusFrame.Status == StatusResponseFrame.ATStatus.OK;
              break;
            }
          }
        }
        else
        {
          this.ReportError(sessionContext, ErrorCause.Failed, NetworkConnectCommand, -1, "Command was not executed");
        }
      }
      else
      {
        this.ReportError(sessionContext, ErrorCause.Timeout, NetworkConnectCommand);
      }
    }

    /// <summary>
    /// Parses the response string for disconnection request.
    /// </summary>
    /// <typeparam name="TSettings">The type of the service settings.</typeparam>
    /// <param name="sessionContext">The session context.</param>
    /// <param name="success">if set to <c>true</c> [success].</param>
    /// <param name="command">The command.</param>
    /// <param name="response">The response.</param>
    private bool ParseDisconnectResponse<TSettings>(SessionContext<TSettings> sessionContext, bool success, string command, ATResponse response)
      where TSettings : IServiceSettingsSet
    {
      if (response != null)
      {
        if (response.Executed)
        {
          success = false;
          foreach (ResponseFrame frame in response.Responses)
          {
            GenericResponseFrame generic = frame as GenericResponseFrame;
            if (generic != null)
            {
              // Any generic frame containing LteDeactive marks success; frames without it are
              // skipped silently, unlike in the connect parser.
              if (generic.Body.Contains(LteDeactive))
              {
                success = true;
              }

              continue;
            }

            StatusResponseFrame statusFrame = frame as StatusResponseFrame;
            if (statusFrame != null)
            {
              success &= statusFrame.Status == StatusResponseFrame.ATStatus.OK;
              break;
            }
          }
        }
        else
        {
          this.ReportError(sessionContext, ErrorCause.Failed, command, -1, "Command was not executed");
        }
      }
      else
      {
        this.ReportError(sessionContext, ErrorCause.Timeout, command);
      }

      // The incoming success value is returned unchanged only when the response was null or not
      // executed.
      return success;
    }

    /// <summary>
    /// Gets the string.
    /// </summary>
    /// <param name="rat">The RAT.</param>
    /// <returns>String representation.</returns>
    private static string GetString(Rat rat)
    {
      // Invariant culture keeps the number as plain digits, for example Rat.CdmaHybrid becomes
      // "3".
      return ((int)rat).ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Determines whether [is already connected].
    /// </summary>
    /// <param name="responseString">The response string.</param>
    /// <returns>True if already connected.</returns>
    private bool IsAlreadyConnected(string responseString)
    {
      bool isAlreadyConnected = false;

      int errorCode = GetErrorCodeFromConnectResponse(responseString);
      string errorText = GetErrorCodeAsText(errorCode);
      // The network state is only queried when the reply carries no known error code: either -1 or
      // a code missing from the text table.
      if (string.IsNullOrEmpty(errorText))
      {
        string[] values = GetNetworkInfo();
        if (values != null && values.Length > 5)
        {
          // Already connected means field 5 of a fresh network-info query equals LteActive; this
          // sends a further command from within the connect callback.
          if (values[5] == LteActive)
          {
            isAlreadyConnected = true;
          }
        }
      }

      return isAlreadyConnected;
    }

    /// <summary>
    /// Reports the connect response error.
    /// </summary>
    /// <typeparam name="TSettings">The type of the service settings.</typeparam>
    /// <param name="sessionContext">The session context.</param>
    /// <param name="command">The command.</param>
    /// <param name="responseString">The response string.</param>
    private void ReportConnectResponseError<TSettings>(SessionContext<TSettings> sessionContext, string command, string responseString)
      where TSettings : IServiceSettingsSet
    {
      int errorCode = GetErrorCodeFromConnectResponse(responseString);
      StringBuilder cause = new StringBuilder(ApnText);

      string errorText = GetErrorCodeAsText(errorCode);
      // A known code contributes its text; otherwise the raw number is appended, for example "-1"
      // or "42".
      cause.Append(string.IsNullOrEmpty(errorText) ? errorCode.ToString(CultureInfo.InvariantCulture) : errorText);

      // Hints are added only for unknown codes, on a new line, and only when field 5 matches one
      // of the three listed states.
      if (string.IsNullOrEmpty(errorText))
      {
        string[] values = GetNetworkInfo();
        if (values != null && values.Length > 5)
        {
          cause.AppendLine();
          if (values[5] == LteDeactive)
          {
            cause.Append(HintDeactive);
          }
          else if (values[5] == LteActive)
          {
            cause.Append(HintActive);
          }
          else if (values[5] == UmtsOrLte)
          {
            cause.Append(HintAlreadyActive);
          }
        }
      }

      this.ReportError(sessionContext, NetworkConnectErrorCause.Create(NetworkConnectErrorType.ConnectionFailed), command, errorCode, cause.ToString());
    }

    /// <summary>
    /// Gets the error code from connect response.
    /// </summary>
    /// <param name="responseString">The response string.</param>
    /// <returns>Error code if not found otherwise -1.</returns>
    private static int GetErrorCodeFromConnectResponse(string responseString)
    {
      // Logged under the Error category at Critical level.
      Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "GetErrorCodeFromConnectResponse: {0}", responseString);

      int errorCode = -1;
      if (!string.IsNullOrEmpty(responseString))
      {
        if (responseString.StartsWith(NetworkInfoIdentifier, StringComparison.OrdinalIgnoreCase))
        {
          string[] values = responseString.Split(',');
          // The code is everything in the first comma field from index 9 onward. A first field of
          // 12 characters gives a 3-character code, and a field of 9 or fewer characters leaves
          // -1.
          if (values != null && values.Count() > 0)
          {
            int length = values[0].Length - 9;
            if (length > 0)
            {
              string s = values[0].Substring(9, length);
              if (!int.TryParse(s, out errorCode))
              {
                // int.TryParse sets the output to 0 on failure, so -1 has to be restored to keep
                // "no code" distinct from code 0.
                errorCode = -1;
              }
            }
          }
        }
        else if (responseString.StartsWith(ErrorIdentifier, StringComparison.OrdinalIgnoreCase))
        {
          // In the error form the code starts at index 7; for example, the characters after the
          // seventh are parsed as the whole number.
          string s = responseString.Substring(7);
          if (!int.TryParse(s, out errorCode))
          {
            errorCode = -1;
          }
        }
      }

      return errorCode;
    }

    /// <summary>
    /// Gets the error code as text.
    /// </summary>
    /// <param name="errorCause">The error cause.</param>
    /// <returns>Text describing the error code if any.</returns>
    private static string GetErrorCodeAsText(int errorCause)
    {
      string errorText = string.Empty;
      switch (errorCause)
      {
        // -1 and every unlisted code map to an empty string. Callers treat empty as "unknown
        // code", which triggers the network-state lookup.
        case -1:
          break;
        case 1:
          errorText = ApnActiveWarningText;
          break;
        case 2:
          errorText = ApnCidActiveWarningText;
          break;
        case 3:
          errorText = ApnNumberWarningText;
          break;
        case 4:
          errorText = ApnNotConnectedWarningText;
          break;
        case 5:
          errorText = ApnProfileUmtsWarningText;
          break;
        // 256 and 646 share the same attach-failure text.
        case 256:
          errorText = LteAttachFail;
          break;
        case 646:
          errorText = LteAttachFail;
          break;
        case 651:
          errorText = LtePdnConnectionFail;
          break;
        case 657:
          errorText = LtePdnNotActive;
          break;
        case 659:
          errorText = LtePdnEntitlementCheckFail;
          break;
        case 661:
          errorText = LteNoResponseFromNetwork;
          break;
        case 662:
          errorText = LtePdnDisableNetwork;
          break;
        case 1000:
          errorText = LteIterClosed;
          break;
        default:
          errorText = string.Empty;
          break;
      }

      return errorText;
    }

    /// <summary>
    /// Determines whether this instance is win XP.
    /// </summary>
    /// <returns><c>True</c> is Windows XP, else <c>false</c>.</returns>
    private static bool IsWinXP()
    {
      // Major version 5 matches every Windows NT 5.x release, not only XP.
      bool isWinXP = (Environment.OSVersion.Version.Major == 5);
      Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "IsWinXP: {0}", isWinXP);
      return isWinXP;
    }
  }
}

/*
 * Turns raw modem reply buffers into typed response frames and sends AT commands whose replies are
 * awaited synchronously. The factory searches each buffer for marker substrings in a fixed order,
 * and hands the buffer to the base factory when none match. The handler sends command frames
 * through SendFrame. SendFrameTyped passes on only the first reply of the requested type, and each
 * blocking getter or setter waits on a ManualResetEvent for that callback for up to Timeout. The
 * RAT-lock and band-lock setters chain detach, set and attach, and stop at the first status that
 * is not Ok.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Pelrebex.AT
{
	public class PelrebexAtFrameFactory : Ue3GppFrameFactory
	{
		// Universal responses.
		private const string Ring = "RING";
		private const string DialAnswerSuccess = "OK";
		private const string MtHangUpSuccess = "NO CARRIER";

		// Pelrebex specific responses
		private const string GetRatResponse = "XRAT";
		private const string GetBandSelectionGsm = "XBANDSEL";
		private const string GetBandSelectionWcdma = "XUBANDSEL";
		private const string GetModemVersionString = "XGENDATA";

		// Regexes
		private static Regex m_imeiRegex;

		/// <summary>
		/// The first marker found in the buffer decides the frame type, so the order of the checks
		/// matters. For example, a buffer holding both "RING" and "OK" becomes a status frame with
		/// ATStatus.None, because "RING" is tested first.
		/// </summary>
		protected override Frame CreateResponseFrame(Data frameData)
		{
			Frame responseFrame = null;

			if (frameData.IndexOf(Encoding.ASCII.GetBytes("RING")) != -1)
			{
				responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.None, frameData.GetInternalData(), frameData.Count);
			}
			else if (frameData.IndexOf(Encoding.ASCII.GetBytes("OK")) != -1)
			{
				responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.Ok, frameData.GetInternalData(), frameData.Capacity);
			}
			else if (frameData.IndexOf(Encoding.ASCII.GetBytes("NO CARRIER")) != -1)
			{
				responseFrame = new StatusResponseFrame(StatusResponseFrame.ATStatus.Ok, frameData.GetInternalData(), frameData.Capacity);
			}
			else if (frameData.IndexOf(Encoding.ASCII.GetBytes("XRAT")) != -1)
			{
				responseFrame = new GetRatLockResponse(frameData.GetInternalData(), frameData.Capacity);
			}
			else if (frameData.IndexOf(Encoding.ASCII.GetBytes("XBANDSEL")) != -1)
			{
				responseFrame = new GetBandLockGsmResponse(frameData.GetInternalData(), frameData.Capacity);
			}
			else if (frameData.IndexOf(Encoding.ASCII.GetBytes("XUBANDSEL")) != -1)
			{
				responseFrame = new GetBandLockWcdmaResponse(frameData.GetInternalData(), frameData.Capacity);
			}
			else if (frameData.IndexOf(Encoding.ASCII.GetBytes("XGENDATA")) != -1)
			{
				responseFrame = new GetModemVersionResponse(frameData.GetInternalData(), frameData.Capacity);
			}
			else
			{
				// Only reached when no marker matched. The whole internal buffer is decoded as
				// ASCII, and it counts as an IMEI reply only if it is longer than 15 characters
				// and contains "+GSN". A 10-character buffer is rejected even if it contains
				// "+GSN".
				string responseString = Encoding.ASCII.GetString(frameData.GetInternalData());

				if (responseString.Length > 15 && m_imeiRegex.IsMatch(responseString))
				{
					responseFrame = new GetImeiResponse(frameData.GetInternalData(), frameData.Capacity);
				}
			}

			// A null frame here means no case above matched, so the base 3GPP factory handles the
			// buffer.
			if (responseFrame == null)
			{
				responseFrame = base.CreateResponseFrame(frameData);
			}

			return responseFrame;
		}

		/// <summary>
		/// Builds the shared compiled regex once, before any instance can call CreateResponseFrame.
		/// </summary>
		static PelrebexAtFrameFactory()
		{
			m_imeiRegex = new Regex(@"\+GSN", RegexOptions.Compiled);
		}
	}

	public partial class PelrebexAtHandler : CommandHandler
	{
		// Command constants
		private const string DialString = "D;";
		private const string AnswerString = "A";
		private const string HangUpString = "H";

		private IPortLayer m_atPortLayer;
		public IPortLayer AtPortLayer
		{
			get { return m_atPortLayer; }
		}

		public override void Dial(string phoneNumber, Action<ATResponse> action)
		{
			// The number is appended directly after "D;", so "123" is sent as "D;123".
			CommandFrame commandFrame = new CommandFrame("D;" + phoneNumber);
			SendFrame(commandFrame, action);
		}

		public override void Answer(Action<ATResponse> action)
		{
			CommandFrame commandFrame = new CommandFrame("A");
			SendFrame(commandFrame, action);
		}

		public override void HangUp(Action<ATResponse> action)
		{
			CommandFrame commandFrame = new CommandFrame("H");
			SendFrame(commandFrame, action);
		}

		/// <summary>
		/// A null rat returns false without sending anything. Otherwise the result is true only
		/// when detach, set and attach all report Ok.
		/// </summary>
		public bool SetRatLock(TechnologyDescriptor rat)
		{
			bool success = false;

			if (rat != null)
			{
				ManualResetEvent done = new ManualResetEvent(false);

				// Each step is sent from inside the previous step's callback, so a later command
				// is never issued until the earlier one has answered Ok.
				SendFrameTyped<StatusResponseFrame>(new DetachFrame(), (detachResponse) =>
				{
					if (detachResponse.Status == StatusResponseFrame.ATStatus.Ok)
					{
						SendFrameTyped<StatusResponseFrame>(new SetRatLockFrame(rat), (ratResponse) =>
						{
							if (ratResponse.Status == StatusResponseFrame.ATStatus.Ok)
							{
								SendFrameTyped<StatusResponseFrame>(new AttachFrame(), (attachResponse) =>
								{
									success = attachResponse.Status == StatusResponseFrame.ATStatus.Ok;
									done.Set();
								});
							}
							else
							{
								done.Set();
							}
						});
					}
					else
					{
						done.Set();
					}
				});

				// The return value of WaitOne is ignored. If the chain does not finish within
				// Timeout, the method returns whatever success holds at that moment, which is
				// false unless attach already answered Ok.
				done.WaitOne(Timeout);
			}

			return success;
		}

		/// <summary>
		/// Returns null when no GetRatLockResponse arrives before Timeout.
		/// </summary>
		public TechnologyDescriptor GetRatLock()
		{
			ManualResetEvent done = new ManualResetEvent(false);
			TechnologyDescriptor rat = null;

			SendFrameTyped<GetRatLockResponse>(new GetRatLockFrame(), (response) =>
			{
				rat = response.Rat;
				done.Set();
			});

			done.WaitOne(Timeout);

			return rat;
		}

		public List<BandDescriptor> GetBandLockGsm()
		{
			// If no typed reply arrives, this empty list is returned. Otherwise it is replaced by
			// the response's own Bands list.
			List<BandDescriptor> bands = new List<BandDescriptor>();
			ManualResetEvent done = new ManualResetEvent(false);

			SendFrameTyped<GetBandLockGsmResponse>(new GetBandLockGsmFrame(), (response) =>
			{
				bands = response.Bands;
				done.Set();
			});

			done.WaitOne(Timeout);

			return bands;
		}

		public List<BandDescriptor> GetBandLockWcdma()
		{
			List<BandDescriptor> bands = new List<BandDescriptor>();
			ManualResetEvent done = new ManualResetEvent(false);

			SendFrameTyped<GetBandLockWcdmaResponse>(new GetBandLockWcdmaFrame(), (response) =>
			{
				bands = response.Bands;
				done.Set();
			});

			done.WaitOne(Timeout);

			return bands;
		}

		/// <summary>
		/// Uses the same detach, set, attach chain as SetRatLock, but bands is passed to the frame
		/// without a null check.
		/// </summary>
		public bool SetBandLockGsm(IEnumerable<BandDescriptor> bands)
		{
			bool success = false;

			ManualResetEvent done = new ManualResetEvent(false);

			SendFrameTyped<StatusResponseFrame>(new DetachFrame(), (detachResponse) =>
			{
				if (detachResponse.Status == StatusResponseFrame.ATStatus.Ok)
				{
					SendFrameTyped<StatusResponseFrame>(new SetBandLockGsmFrame(bands), (response) =>
					{
						if (response.Status == StatusResponseFrame.ATStatus.Ok)
						{
							SendFrameTyped<StatusResponseFrame>(new AttachFrame(), (attachResponse) =>
							{
								success = attachResponse.Status == StatusResponseFrame.ATStatus.Ok;
								done.Set();
							});
						}
						else
						{
							done.Set();
						}
					});
				}
				else
				{
					done.Set();
				}
			});

			done.WaitOne(Timeout);

			return success;
		}

		/// <summary>
		/// Mirrors SetBandLockGsm but sends the WCDMA band frame, so failure and timeout behave the
		/// same way.
		/// </summary>
		public bool SetBandLockWcdma(IEnumerable<BandDescriptor> bands)
		{
			bool success = false;

			ManualResetEvent done = new ManualResetEvent(false);

			SendFrameTyped<StatusResponseFrame>(new DetachFrame(), (detachResponse) =>
			{
				if (detachResponse.Status == StatusResponseFrame.ATStatus.Ok)
				{
					SendFrameTyped<StatusResponseFrame>(new SetBandLockWcdmaFrame(bands), (response) =>
					{
						if (response.Status == StatusResponseFrame.ATStatus.Ok)
						{
							SendFrameTyped<StatusResponseFrame>(new AttachFrame(), (attachResponse) =>
							{
								success = attachResponse.Status == StatusResponseFrame.ATStatus.Ok;
								done.Set();
							});
						}
						else
						{
							done.Set();
						}
					});
				}
				else
				{
					done.Set();
				}
			});

			done.WaitOne(Timeout);

			return success;
		}

		public string GetImei()
		{
			// Stays empty if no GetImeiResponse arrives within Timeout.
			string imei = string.Empty;

			ManualResetEvent done = new ManualResetEvent(false);

			SendFrameTyped<GetImeiResponse>(new GetImeiFrame(), (imeiResponse) =>
			{
				imei = imeiResponse.IMEI;
				done.Set();
			});

			done.WaitOne(Timeout);

			return imei;
		}

		public string GetModemVersion()
		{
			// Stays empty if no GetModemVersionResponse arrives within Timeout.
			string modemVersion = string.Empty;

			ManualResetEvent done = new ManualResetEvent(false);

			SendFrameTyped<GetModemVersionResponse>(new GetModemVersionFrame(), (modemVersionResponse) =>
			{
				modemVersion = modemVersionResponse.ModemVersion;
				done.Set();
			});

			done.WaitOne(Timeout);

			return modemVersion;
		}

		/// <summary>
		/// Calls responseAction at most once, with the first reply that casts to TexpectedResponse.
		/// If no reply has that type, the action never runs, so a caller waiting on its event
		/// blocks for the full Timeout.
		/// </summary>
		private void SendFrameTyped<TexpectedResponse>(CommandFrame frame, Action<TexpectedResponse> responseAction) where TexpectedResponse : class
		{
			SendFrame(frame, (response) =>
			{
				if (response.Responses.Count > 0)
				{
					foreach (ResponseFrame typedResponse in response.Responses)
					{
						TexpectedResponse expectedResponse = typedResponse as TexpectedResponse;

						if (expectedResponse != null)
						{
							responseAction(expectedResponse);
							// Stops after the first match, so later replies of the same type are
							// ignored and done is never Set twice.
							break;
						}
					}
				}
			});
		}
	}
}

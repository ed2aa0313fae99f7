/*
 * Base for DRT tasks that wraps an IDRTTask supplied at construction and forwards queries, Start
 * and Stop to it. Stop adds a step: after a successful stop it has the subclass send its own stop
 * message. That message, like data messages, goes through SendFrame, which stamps the scan header
 * for CurrentProtocol before handing it to the SendLog delegate.
 */
using System;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Equipment.DRT.Converter;
using NORRIRA.Equipment.DRT.Message;

namespace NORRIRA.Equipment.DRT.Services
{
	public abstract class TaskBase : IDRTTask
	{
		private const short InvalidTaskNumber = -1;

		private SendLog sendLogDelegate;

		private Protocol currentProtocol;

		private IDRTTask drtTask;

		public short GetTaskId()
		{
			return Task.GetTaskId();
		}

		public short GetTaskType()
		{
			return Task.GetTaskType();
		}

		public bool IsConnected()
		{
			return Task.IsConnected();
		}

		public bool IsRunning()
		{
			return Task.IsRunning();
		}

		public virtual bool Start()
		{
			return Task.Start();
		}

		public virtual bool Stop()
		{
			bool num = false;
			// Captured before Task.Stop, so the stop message carries the id the task had before
			// stopping.
			short taskId = Task.GetTaskId();
			num = Task.Stop();
			if (num)
			{
				SendStopScanMessage(taskId);
			}
			return num;
		}

		protected TaskBase(IDRTTask task)
		{
			if (task == null)
			{
				// A null task raises ArgumentException rather than ArgumentNullException.
				throw new ArgumentException(MessageStrings.ArgumentNullMessage);
			}
			Task = task;
		}

		protected abstract void SendStopScanMessage(short taskId);

		public SendLog SendLog
		{
			get
			{
				return sendLogDelegate;
			}
			set
			{
				sendLogDelegate = value;
			}
		}

		protected virtual void SendDataMessage(byte[] byteData)
		{
			if (byteData != null)
			{
				DataMessage message = new DataMessage(byteData, byteData.Length);
				SendFrame(message);
			}
		}

		protected void SendFrame(MessageBase message)
		{
			message.UpdateScanHeader(CurrentProtocol);
			// With no SendLog set, the frame is stamped but goes nowhere.
			if (SendLog != null)
			{
				SendLog(message);
			}
		}

		protected virtual Protocol CurrentProtocol
		{
			get
			{
				return currentProtocol;
			}
			set
			{
				currentProtocol = value;
			}
		}

		private IDRTTask Task
		{
			get
			{
				return drtTask;
			}
			set
			{
				drtTask = value;
			}
		}
	}
}

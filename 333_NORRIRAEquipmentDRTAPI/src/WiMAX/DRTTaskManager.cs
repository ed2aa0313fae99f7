/*
 * Forwards requests and task deletions to a native task manager through NativeApi. It exposes four
 * events, three carrying byte arrays and one carrying an AvailableSettings object, fired through
 * the raise_ methods. The three Request methods check the native pointer for null first, while
 * DeleteTask, DeleteAllTasks and IsConnected pass it on unchecked. Event subscriptions change
 * under lock(this), and both Dispose paths end in m_Finalize.
 */
using System;
using System.Runtime.ExceptionServices;
using NORRIRA.Equipment.DRT.API.Adapter;
namespace NORRIRA.Equipment.DRT.API.WiMAX
{
	public partial class DRTTaskManager : IDRTTaskManager, IDisposable
	{
		/// <summary>
		/// A missing native manager turns this and the other Request methods into silent no-ops
		/// rather than errors.
		/// </summary>
		public unsafe virtual void RequestForAvailableSettings()
		{
			try
			{
				unsafe

				{
					if (this.m_pMixedTaskManager != null)
					{
						NativeApi.request_available_settings((NativeTaskManager*)this.m_pMixedTaskManager);
					}
				}
			}
			catch
			{
				throw;
			}
		}

		public unsafe virtual void RequestForStatusChanged()
		{
			try
			{
				unsafe

				{
					if (this.m_pMixedTaskManager != null)
					{
						NativeApi.request_status_changed((NativeTaskManager*)this.m_pMixedTaskManager);
					}
				}
			}
			catch
			{
				throw;
			}
		}

		public unsafe virtual void RequestForChassisError()
		{
			try
			{
				unsafe

				{
					if (this.m_pMixedTaskManager != null)
					{
						NativeApi.request_chassis_error_proc((NativeTaskManager*)this.m_pMixedTaskManager);
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The task is identified to native code only by GetTaskId, and the method reports true
		/// whatever the native call did. A null task throws before any native call.
		/// </summary>
		public unsafe virtual bool DeleteTask(IDRTTask task)
		{
			NativeApi.delete_task((NativeTaskManager*)this.m_pMixedTaskManager, task.GetTaskId());
			return true;
		}

		public unsafe virtual void DeleteAllTasks()
		{
			NativeApi.delete_all_tasks((NativeTaskManager*)this.m_pMixedTaskManager);
		}

		/// <summary>
		/// The answer comes straight from native code, with no null check of the manager pointer.
		/// </summary>
		public unsafe virtual bool IsConnected()
		{
			return NativeApi.is_connected((NativeTaskManager*)this.m_pMixedTaskManager);
		}

		private TaskManagerStatusChangedHandler TaskManagerStatusChangedEvent = null;
		public virtual event TaskManagerStatusChangedHandler OnTaskManagerStatusChanged
		{
			add
			{
				// Delegate.Combine with a null field simply yields the new handler, and
				// Delegate.Remove of the last handler yields null, which the raise_ methods check
				// for.
				lock (this)
				{
					TaskManagerStatusChangedEvent = (TaskManagerStatusChangedHandler)Delegate.Combine(TaskManagerStatusChangedEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					TaskManagerStatusChangedEvent = (TaskManagerStatusChangedHandler)Delegate.Remove(TaskManagerStatusChangedEvent, value);
				}
			}
		}

		protected virtual void raise_OnTaskManagerStatusChanged(byte[] value0)
		{
			// Reading the field once into a local keeps a concurrent unsubscribe from nulling it
			// between the check and the call.
			TaskManagerStatusChangedHandler handler = TaskManagerStatusChangedEvent;
			if (handler != null)
				handler(value0);
		}

		private TaskManagerChassisErrorHandler TaskManagerChassisErrorEvent = null;
		public virtual event TaskManagerChassisErrorHandler OnTaskManagerChassisError
		{
			add
			{
				lock (this)
				{
					TaskManagerChassisErrorEvent = (TaskManagerChassisErrorHandler)Delegate.Combine(TaskManagerChassisErrorEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					TaskManagerChassisErrorEvent = (TaskManagerChassisErrorHandler)Delegate.Remove(TaskManagerChassisErrorEvent, value);
				}
			}
		}

		protected virtual void raise_OnTaskManagerChassisError(byte[] value0)
		{
			TaskManagerChassisErrorHandler handler = TaskManagerChassisErrorEvent;
			if (handler != null)
				handler(value0);
		}

		private TaskManagerAvailableSettingsHandler TaskManagerAvailableSettingsEvent = null;
		public virtual event TaskManagerAvailableSettingsHandler OnTaskManagerAvailableSettings
		{
			add
			{
				lock (this)
				{
					TaskManagerAvailableSettingsEvent = (TaskManagerAvailableSettingsHandler)Delegate.Combine(TaskManagerAvailableSettingsEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					TaskManagerAvailableSettingsEvent = (TaskManagerAvailableSettingsHandler)Delegate.Remove(TaskManagerAvailableSettingsEvent, value);
				}
			}
		}

		/// <summary>
		/// Unlike the other three events, this one passes a typed AvailableSettings object instead
		/// of raw bytes.
		/// </summary>
		protected virtual void raise_OnTaskManagerAvailableSettings(AvailableSettings value0)
		{
			TaskManagerAvailableSettingsHandler handler = TaskManagerAvailableSettingsEvent;
			if (handler != null)
				handler(value0);
		}

		private TaskHandler TaskHandlerEvent = null;
		public virtual event TaskHandler OnTaskHandler
		{
			add
			{
				lock (this)
				{
					TaskHandlerEvent = (TaskHandler)Delegate.Combine(TaskHandlerEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					TaskHandlerEvent = (TaskHandler)Delegate.Remove(TaskHandlerEvent, value);
				}
			}
		}

		protected virtual void raise_OnTaskHandler(byte[] value0)
		{
			TaskHandler handler = TaskHandlerEvent;
			if (handler != null)
				handler(value0);
		}

		/// <summary>
		/// There is no base class here, so unlike the task classes nothing is chained. The
		/// disposing branch goes through m_Dispose, which itself just calls m_Finalize.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.m_Dispose();
			}
			else
			{
				this.m_Finalize();
			}
		}

		/// <summary>
		/// SuppressFinalize follows the disposal so that the runtime does not later finalize this
		/// object.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private unsafe MixedTaskManager* m_pMixedTaskManager;
		private void m_Dispose()
		{
			this.m_Finalize();
		}
		private AvailableSettings m_availableSetting;
	}
}

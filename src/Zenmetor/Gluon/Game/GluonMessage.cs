/*
 * Base for every typed request and reply pair. Send stamps the class name, registers the message
 * with GluonClient, starts the timeout timer, marks the message WAITING and sends it.
 * OnGluonResponse later sets DONE or ERROR, fills response and calls the overridable
 * CompleteRequest. Resend and Cancel act only while the message is WAITING. Every state change
 * happens under lock(this), which the request setter also takes.
 */
using zenmetor.Platform.Diagnostics;
using System.Runtime.CompilerServices;

namespace zenmetor.Gluon.Game
{
	public class GluonMessage<Request, Response> where Request : AbstractGluonMessage where Response : AbstractGluonResponseMessage, new()
	{
		/// <summary>
		/// Used by the typed Send(deleg) overloads and by the parameterless Send.
		/// GluonImpl.ChangeNickName falls back to the same 7.5.
		/// </summary>
		protected const float DEFAULT_TIMEOUT = 7.5f;

		public const float DEFAULT_DOCUMENT_TIMEOUT = 35f;

		protected Request _request;

		public Response response;

		protected GluonMessage<Request, Response>.State _state;

		public float timeout;

		protected string transaction;

		protected object _mutex;

		// 0 unless the reply reported an error, whose text is status_message
		public int status_code
		{
			// Example: success false with error "x" gives 1. Success false with error null still
			// gives 0.
			get { return this.response == null || this.response.success || this.response.error == null ? 0 : 1; }
		}

		public string status_message
		{
			get { return this.response == null ? null : this.response.error; }
		}

		public Request request
		{
			set
			{
				// Takes the same lock as Send, so replacing the request waits for a send that is
				// in progress.
				lock (this)
				{
					this._request = value;
				}
			}
		}

		public GluonMessage()
		{
		}

		/// <summary>
		/// Only this constructor creates a response. With the parameterless one it stays null until
		/// a typed Send assigns one.
		/// </summary>
		public GluonMessage(Request req)
		{
			this._request = req;
			this.response = new Response();
		}

		private void CheckTimer()
		{
			GluonClient.StartTimerForTimeout(this.timeout);
		}

		public void Resend()
		{
			lock (this)
			{
				if (this._state != GluonMessage<Request, Response>.State.WAITING)
				{
					Gluon.Print("Problem resending : ", true);
				}
				else
				{
					// Gets a new transaction id and registers the message again before sending.
					// The state stays WAITING and a fresh timer is started.
					this._request.transaction = GluonClient.NextTransaction();
					this.transaction = this._request.transaction;
					Gluon.Print("resending with transaction changed to " + this.transaction, false);
					GluonClient.AddGluonMessage(this);
					this.CheckTimer();
					GluonClient.SendMessage(this._request);
				}
			}
		}

		public void Send(float timeout)
		{
			lock (this)
			{
				// Defaults cls to the runtime class name, for example "JoinRoomMessage", but only
				// when none was set.
				if (this._request.cls == null)
				{
					this._request.cls = base.GetType().Name;
				}
				this.timeout = timeout;
				// A finished message can be sent again, because DONE or ERROR go back to
				// NOT_STARTED first. A WAITING state only logs a warning, and the send still goes
				// out.
				if (this._state == GluonMessage<Request, Response>.State.DONE || this._state == GluonMessage<Request, Response>.State.ERROR)
				{
					this._state = GluonMessage<Request, Response>.State.NOT_STARTED;
				}
				if (this._state == GluonMessage<Request, Response>.State.WAITING)
				{
					Gluon.Warning("Sending gluon message before last request has return.  Request will be ignored. Message in flight was of type " + this._request, true);
				}
				Gluon.Print("Sending Gluon Message with cls: " + this._request.cls + " and transaction " + this._request.transaction, true);
				GluonClient.AddGluonMessage(this);
				GluonClient.StartTimerForTimeout(timeout);
				this._state = GluonMessage<Request, Response>.State.WAITING;
				GluonClient.SendMessage(this._request);
			}
		}

		public void Send()
		{
			Gluon.Print("Beginning gluon message " + this._request, false);
			this.Send(DEFAULT_TIMEOUT);
		}

		protected virtual void CompleteRequest()
		{
		}

		public void Cancel()
		{
			lock (this)
			{
				if (this._state != GluonMessage<Request, Response>.State.WAITING)
				{
					Gluon.Warning("Got Cancel with no message in flight pending. Request will be ignored. Message in flight was " + this._request, true);
				}
				else
				{
					GluonClient.RemoveGluonMessage(this);
					this._state = GluonMessage<Request, Response>.State.NOT_STARTED;
				}
			}
		}

		protected void OnGluonResponse(object o)
		{
			Gluon.Print("OnGluonResponse with o " + o.GetType().Name + " and responses transaction " + o.GetType().GetField("transaction"), false);
			// The callback reached through CompleteRequest runs while this lock is held.
			lock (this)
			{
				// A non-null status field on the raw reply marks an error. Its text becomes
				// response.error and is counted as cgs.error.<status>.
				object value = zenmetor.Gluon.Game.Generated.TCGSRunnableResponseMessage.status.GetValue(o);
				if (value != null)
				{
					Gluon.Warning("Got Error status: " + value, false);
					value = (SystemSafeString)value;
					zenmetor.Platform.Diagnostics.Diagnostics.Counter("cgs.error." + value);
					this._state = GluonMessage<Request, Response>.State.ERROR;
					this.response.success = false;
					this.response.error = value.ToString();
					this.CompleteRequest();
				}
				else
				{
					this._state = GluonMessage<Request, Response>.State.DONE;
					this.response.success = true;
					this.response.FromRaw(o, false);
					this.CompleteRequest();
				}
			}
		}

		protected enum State
		{
			NOT_STARTED,
			WAITING,
			DONE,
			ERROR
		}
	}
}

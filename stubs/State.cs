// Stand-in for the outside runtime: the request and response objects of an asynchronous call and
// its completed result. A request made while a session is current is that session's request, so
// the results the session completes carry it as their state.
using System;
using System.Threading;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.State
{
	public enum TransactionOption { eIndividualServiceBased = 1, Service = 2 }

	public class VWRequestState
	{
		internal string TargetComponent, TargetILBO, FromActivity, FromILBO;

		public VWRequestState()
		{
			SessionManager oSession = SessionManager.Current;
			if (oSession != null)
				oSession.Request = this;
		}

		public string TaskName { get; set; }
		public string EventName { get; set; }
		public string EventDetails { get; set; }
		public string Control { get; set; }
		public string ServiceName { get; set; }
		public TransactionOption TransactionScope { get; set; }

		public void SetTraversal(string sComponent, string sILBO, string sFromActivity, string sFromILBO)
		{
			TargetComponent = sComponent;
			TargetILBO = sILBO;
			FromActivity = sFromActivity;
			FromILBO = sFromILBO;
		}
	}

	public class VWMsgRequest : VWRequestState
	{
	}

	public class VWResponseState
	{
		public string TargetURL { get; set; }
	}
}

namespace Ramco.VW.RT.AsyncResult
{
	using Ramco.VW.RT.State;

	/// <summary>A call that has already completed, with its answer or the exception it raised.</summary>
	public class VWAsyncResult : IAsyncResult
	{
		private readonly Exception m_oException;

		public VWAsyncResult(object oState, VWResponseState oResponse, Exception oException)
		{
			AsyncState = oState;
			ResponseState = oResponse;
			m_oException = oException;
		}

		public object AsyncState { get; private set; }
		public VWResponseState ResponseState { get; private set; }
		public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
		public bool CompletedSynchronously { get { return true; } }
		public bool IsCompleted { get { return true; } }

		/// <summary>Ends the call: rethrows the exception it completed with.</summary>
		internal VWResponseState End()
		{
			if (m_oException != null)
				throw m_oException;
			return ResponseState;
		}
	}
}

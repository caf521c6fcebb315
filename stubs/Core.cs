// Stand-in for the outside runtime: the screen and activity base classes, and the interfaces that
// the screens reach through the session manager. The web runtime that hosts the screens is not part
// of this project; this file gives the screens the same surface, and does the plain work behind it.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	public enum FlowAttribute { OUTPUT = 1, INPUT = 2, InputOutput = 3 }

	public enum RenderType { FULL, Client }

	public enum TransferDirection { TO_CLIENT = 0 }

	/// <summary>
	/// A control's values by view and instance (instance 0 for a single value, the row for a grid),
	/// as the data broker and the service executor read and write them.
	/// </summary>
	public interface IControl
	{
		string GetControlValue(string sView, long lInstance);
		void SetControlValue(string sView, string sValue, long lInstance);
		IEnumerable<long> GetInstances();
	}

	public interface IGlobalVariable
	{
	}

	public interface IContext
	{
		object GetContextValue(string sName);
		void SetContextValue(string sName, object oValue);
	}

	public interface IReportManager
	{
	}

	public interface IMessage
	{
		void AddMessage(string sCode, string sText, string sMethod, string sField, string sSeverity);
	}

	public interface IDataBroker
	{
		long SubscribeLink(string sActivity, string sILBO, string sTargetComponent, string sTargetILBO, string sLinkID);
		void SubscribeData(long lInstance, string sDataItem, FlowAttribute eFlow, bool bMultiple, string sILBO, string sControlID, string sView);
		void Transfer(TransferDirection eDirection, string sActivity, string sILBO);
	}

	public interface IScreenObjectLauncher
	{
		string LaunchScreenObject(string sComponent, string sILBO, string sFromActivity, string sFromILBO, string sControlID);
		IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState reqState);
		string EndLaunchScreenObject(IAsyncResult ar);
	}

	public interface IServiceExecutor
	{
		void SetExecutionContext(string sComponent, string sServiceName, string sActivity, string sILBO);
		void SetSegmentContext(string sSegment, string sInstance, bool bMultiple, FlowAttribute eFlow, bool bList);
		void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sView, string sKey);
		bool ExecuteService();
		IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState);
		bool EndExecuteService(IAsyncResult ar);
		string GetLastOutMTD();
	}

	public interface IAuthorizedActivitiesAndOULists
	{
		bool IsNavigationAuthorized(string sActivity, string sTarget);
	}

	public interface ISessionManager
	{
		IContext GetContextObject();
		IDataBroker GetDataBroker();
		IScreenObjectLauncher GetScreenObjectLauncher();
		IMessage GetMessageObject();
		IServiceExecutor GetServiceExecutor();
		IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject();
		IAsyncResult SetAsyncException(Exception ex);
		IAsyncResult SetAsyncCompleted(VWResponseState respState);
	}

	/// <summary>What the host calls on a screen.</summary>
	public interface IILBO
	{
		bool IsPreProcess1 { get; }
		bool IsPreProcess2 { get; }
		bool IsPreProcess3 { get; }
		bool PreProcess1();
		bool PreProcess2();
		bool PreProcess3();
		IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState);
		bool EndPreProcess2(IAsyncResult ar);
		IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState);
		bool EndPreProcess3(IAsyncResult ar);
		bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
		IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState);
		bool EndPerformTask(IAsyncResult ar);
		void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
		string GetDisplayURL(string sTabName);
		void ResetControls();
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object sContextValue);
		IControl GetControl(string sControlID);
		string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
		long GetDataItemInstances(string sLinkID, string sDataItemName);
		void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
		IGlobalVariable GetVariable(string sVariable);
	}

	/// <summary>
	/// Base of every screen. No embedded extension code exists here (iEDKEIExists stays false), so
	/// the screens' own branches run and the virtual members below only answer the empty case.
	/// </summary>
	public class CILBO : IILBO
	{
		protected bool iEDKEIExists;
		private string m_sComponent, m_sActivity, m_sILBO;

		public CILBO()
		{
			IsPreProcess1 = true;
		}

		internal string ILBOCode { get { return m_sILBO; } }

		public bool IsPreProcess1 { get; protected set; }
		public bool IsPreProcess2 { get; protected set; }
		public bool IsPreProcess3 { get; protected set; }

		protected void LoadILBODefinition(string sComponent, string sActivity, string sILBO)
		{
			m_sComponent = sComponent;
			m_sActivity = sActivity;
			m_sILBO = sILBO;
		}

		protected void AddViewInfo()
		{
		}

		protected void InitializeControls()
		{
		}

		protected void UpdateControlData(XmlNode nodeControl)
		{
			throw new Exception("Invalid ControlID");
		}

		protected void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			SessionManager.Current.GetMessageObject().AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
		}

		/// <summary>Runs the named service with this screen's execution context and no bound data.</summary>
		protected virtual bool ExecuteService(string sServiceName)
		{
			return ExecuteService(null, sServiceName);
		}

		protected bool ExecuteService(IServiceExecutor executor, string sServiceName)
		{
			return Executor(executor, sServiceName).ExecuteService();
		}

		protected virtual IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			return BeginExecuteService(cb, reqState, null);
		}

		protected IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState, IServiceExecutor executor)
		{
			return Executor(executor, reqState.ServiceName).BeginExecuteService(cb, reqState);
		}

		protected virtual bool EndExecuteService(IAsyncResult ar)
		{
			return SessionManager.Current.GetServiceExecutor().EndExecuteService(ar);
		}

		private IServiceExecutor Executor(IServiceExecutor executor, string sServiceName)
		{
			if (executor == null)
			{
				executor = SessionManager.Current.GetServiceExecutor();
				executor.SetExecutionContext(m_sComponent, sServiceName, m_sActivity, m_sILBO);
			}
			return executor;
		}

		public virtual bool PreProcess1() { return true; }
		public virtual bool PreProcess2() { return true; }
		public virtual bool PreProcess3() { return true; }
		public virtual IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState) { return SessionManager.Current.SetAsyncCompleted(null); }
		public virtual bool EndPreProcess2(IAsyncResult ar) { return true; }
		public virtual IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState) { return SessionManager.Current.SetAsyncCompleted(null); }
		public virtual bool EndPreProcess3(IAsyncResult ar) { return true; }

		public virtual bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
			return true;
		}

		public virtual IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState) { return SessionManager.Current.SetAsyncCompleted(null); }
		public virtual bool EndPerformTask(IAsyncResult ar) { return true; }
		public virtual void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo) { throw new Exception("Invalid TabName"); }
		public virtual void GetScreenData(string sTabName, XmlNode nodeScreenInfo) { throw new Exception("Invalid TabName"); }
		public virtual void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) { throw new Exception("Invalid TabName"); }
		public virtual string GetDisplayURL(string sTabName) { throw new Exception("Invalid TabName"); }
		public virtual void ResetControls() { }
		public virtual object GetContextValue(string sContextName) { return null; }
		public virtual void SetContextValue(string sContextName, object sContextValue) { }
		public virtual IControl GetControl(string sControlID) { throw new Exception("Invalid ControlID"); }
		public virtual string GetDataItem(string sLinkID, string sDataItemName, long nInstance) { throw new Exception("Invalid LinkID"); }
		public virtual long GetDataItemInstances(string sLinkID, string sDataItemName) { throw new Exception("Invalid LinkID"); }
		public virtual void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) { }
		public virtual IGlobalVariable GetVariable(string sVariable) { return null; }
	}

	/// <summary>Base of the activity, which hands out the screens it knows.</summary>
	public class CActivity
	{
		public string ComponentName { get; set; }
		public string ActivityName { get; set; }

		public virtual IILBO GetILBO(string sILBOCode) { throw Unknown(sILBOCode); }
		public virtual void DisposeILBO(string sILBOCode) { throw Unknown(sILBOCode); }
		public virtual IILBO GetILBOEx(string sILBOCode, long lILBOIndex) { throw Unknown(sILBOCode); }
		public virtual void DisposeILBOEx(string sILBOCode, long lILBOIndex) { throw Unknown(sILBOCode); }
		public virtual object GetContextValue(string sContextName) { return null; }
		public virtual void SetContextValue(string sContextName, object sContextValue) { }

		private Exception Unknown(string sILBOCode)
		{
			return new Exception("Invalid ILBO code \"" + sILBOCode + "\" in activity " + ActivityName);
		}
	}
}

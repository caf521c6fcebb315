// Stand-in for the outside runtime: the session manager that the web runtime keeps in each user's
// session, and what it hands out (context, message list, data broker, screen launcher, service
// executor, authorization). Screens are reached by name through the activity it was built with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	public class SessionManager : ISessionManager
	{
		private readonly Context m_oContext = new Context();
		private readonly MessageList m_oMessages = new MessageList();
		private readonly DataBroker m_oBroker;
		private readonly ScreenLauncher m_oLauncher;
		private readonly ServiceExecutor m_oExecutor;
		private readonly Authorization m_oAuthorization;

		public SessionManager(CActivity oActivity)
		{
			Activity = oActivity;
			Settings = new PlatformSettings();
			m_oBroker = new DataBroker(this);
			m_oLauncher = new ScreenLauncher(this);
			m_oExecutor = new ServiceExecutor(this);
			m_oAuthorization = new Authorization(Settings);
		}

		/// <summary>The session manager stored in the current HTTP session, or null.</summary>
		public static SessionManager Current
		{
			get
			{
				HttpContext oHttp = HttpContext.Current;
				return oHttp == null || oHttp.Session == null ? null : oHttp.Session["SessionManager"] as SessionManager;
			}
		}

		public CActivity Activity { get; private set; }
		public PlatformSettings Settings { get; private set; }
		public List<Message> Messages { get { return m_oMessages.Items; } }

		/// <summary>The screen (or numbered copy) the current request is for; the host sets it.</summary>
		public IILBO CurrentILBO { get; set; }
		internal VWRequestState Request { get; set; }

		public IContext GetContextObject() { return m_oContext; }
		public IDataBroker GetDataBroker() { return m_oBroker; }
		public IScreenObjectLauncher GetScreenObjectLauncher() { return m_oLauncher; }
		public IMessage GetMessageObject() { return m_oMessages; }
		public IServiceExecutor GetServiceExecutor() { return m_oExecutor; }
		public IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject() { return m_oAuthorization; }

		public IAsyncResult SetAsyncException(Exception ex)
		{
			return Complete(null, Request, null, ex);
		}

		public IAsyncResult SetAsyncCompleted(VWResponseState respState)
		{
			return Complete(null, Request, respState, null);
		}

		internal IAsyncResult Complete(AsyncCallback cb, VWRequestState reqState, VWResponseState respState, Exception ex)
		{
			VWAsyncResult ar = new VWAsyncResult(reqState, respState, ex);
			if (cb != null)
				cb(ar);
			return ar;
		}
	}

	public class Context : IContext, IReportManager
	{
		private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

		public object GetContextValue(string sName)
		{
			object oValue;
			return m_Values.TryGetValue(sName, out oValue) ? oValue : null;
		}

		public void SetContextValue(string sName, object oValue)
		{
			m_Values[sName] = oValue;
		}
	}

	public class Message
	{
		public string Code, Text, Method, Severity;
	}

	public class MessageList : IMessage
	{
		public readonly List<Message> Items = new List<Message>();

		public void AddMessage(string sCode, string sText, string sMethod, string sField, string sSeverity)
		{
			Items.Add(new Message { Code = sCode, Text = sText, Method = sMethod, Severity = sSeverity });
		}
	}

	public class Authorization : IAuthorizedActivitiesAndOULists
	{
		private readonly PlatformSettings m_oSettings;

		public Authorization(PlatformSettings oSettings)
		{
			m_oSettings = oSettings;
		}

		public bool IsNavigationAuthorized(string sActivity, string sTarget)
		{
			return !m_oSettings.DeniedNavigations.Contains(sActivity + "/" + sTarget);
		}
	}

	/// <summary>Keeps the links between screens and moves their data items when a screen transfers.</summary>
	public class DataBroker : IDataBroker
	{
		private class Link
		{
			public string Activity, ILBO, TargetComponent, TargetILBO, LinkID;
			public IILBO Target;
			public bool Sent;
			public readonly List<Item> Items = new List<Item>();
		}

		private class Item
		{
			public string DataItem, Control, View;
			public FlowAttribute Flow;
		}

		private readonly SessionManager m_oSession;
		private readonly Dictionary<long, Link> m_Links = new Dictionary<long, Link>();
		private long m_lLastInstance;

		public DataBroker(SessionManager oSession)
		{
			m_oSession = oSession;
		}

		public long SubscribeLink(string sActivity, string sILBO, string sTargetComponent, string sTargetILBO, string sLinkID)
		{
			m_Links[++m_lLastInstance] = new Link { Activity = sActivity, ILBO = sILBO, TargetComponent = sTargetComponent, TargetILBO = sTargetILBO, LinkID = sLinkID };
			return m_lLastInstance;
		}

		public void SubscribeData(long lInstance, string sDataItem, FlowAttribute eFlow, bool bMultiple, string sILBO, string sControlID, string sView)
		{
			m_Links[lInstance].Items.Add(new Item { DataItem = sDataItem, Flow = eFlow, Control = sControlID, View = sView });
		}

		/// <summary>The launcher hands over the screen it opened for the links still waiting for it.</summary>
		internal void Attach(string sComponent, string sILBO, IILBO oTarget)
		{
			foreach (Link link in m_Links.Values.Where(l => l.Target == null && l.TargetComponent == sComponent && l.TargetILBO == sILBO))
				link.Target = oTarget;
		}

		public void Transfer(TransferDirection eDirection, string sActivity, string sILBO)
		{
			foreach (KeyValuePair<long, Link> entry in m_Links.ToList())
			{
				Link link = entry.Value;
				if (link.Target == null)
					continue;
				if (!link.Sent && link.TargetComponent == sActivity && link.TargetILBO == sILBO)
				{
					IILBO oSource = m_oSession.Activity.GetILBO(link.ILBO);
					foreach (Item item in link.Items.Where(i => i.Flow != FlowAttribute.OUTPUT))
					{
						IControl oControl = oSource.GetControl(item.Control);
						foreach (long lInstance in oControl.GetInstances())
							link.Target.SetDataItem(link.LinkID, item.DataItem, lInstance, oControl.GetControlValue(item.View, lInstance));
					}
					link.Sent = true;
				}
				if (link.Activity == sActivity && link.ILBO == sILBO)
				{
					IILBO oSource = m_oSession.Activity.GetILBO(sILBO);
					foreach (Item item in link.Items.Where(i => i.Flow != FlowAttribute.INPUT))
					{
						long lCount = link.Target.GetDataItemInstances(link.LinkID, item.DataItem);
						for (long lInstance = 0; lInstance < lCount; lInstance++)
							oSource.GetControl(item.Control).SetControlValue(item.View, link.Target.GetDataItem(link.LinkID, item.DataItem, lInstance), lInstance);
					}
					m_Links.Remove(entry.Key);
				}
			}
		}
	}

	/// <summary>Opens a screen: one of this activity through the activity, any other by its page name.</summary>
	public class ScreenLauncher : IScreenObjectLauncher
	{
		private readonly SessionManager m_oSession;

		public ScreenLauncher(SessionManager oSession)
		{
			m_oSession = oSession;
		}

		public string LaunchScreenObject(string sComponent, string sILBO, string sFromActivity, string sFromILBO, string sControlID)
		{
			if (sComponent != m_oSession.Activity.ActivityName)
				return sComponent + "_" + sILBO + ".htm";
			IILBO oTarget = m_oSession.Activity.GetILBO(sILBO);
			oTarget.SetContextValue("ICT_PARENTILBO", sFromILBO);
			((DataBroker)m_oSession.GetDataBroker()).Attach(sComponent, sILBO, oTarget);
			return oTarget.GetDisplayURL(string.Empty);
		}

		public IAsyncResult BeginLaunchScreenObject(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				string sURL = LaunchScreenObject(reqState.TargetComponent, reqState.TargetILBO, reqState.FromActivity, reqState.FromILBO, reqState.Control);
				return m_oSession.Complete(cb, reqState, new VWResponseState { TargetURL = sURL }, null);
			}
			catch (Exception ex)
			{
				return m_oSession.Complete(cb, reqState, null, ex);
			}
		}

		public string EndLaunchScreenObject(IAsyncResult ar)
		{
			return ((VWAsyncResult)ar).End().TargetURL;
		}
	}
}

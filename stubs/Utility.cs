// Stand-in for the outside runtime: the platform helpers that the screens create (links, control
// extensions, reports, control state, callout flags and the page extras). They answer from the
// platform settings that the session manager holds and the host fills; what has nothing configured
// here (custom URLs, glossary, launch state, client events, data-driven tasks) answers empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>A link of a screen to another screen: a dynamic link or a control-extension link.</summary>
	public class PlatformLink
	{
		public string ILBO, Key, Description, Component, TargetILBO;
	}

	/// <summary>What the platform has configured for this session's screens (empty: nothing).</summary>
	public class PlatformSettings
	{
		public readonly Dictionary<string, string> CallOuts = new Dictionary<string, string>();
		public readonly List<PlatformLink> DynamicLinks = new List<PlatformLink>();
		public readonly List<PlatformLink> ControlExtensionLinks = new List<PlatformLink>();
		public readonly HashSet<string> DeniedNavigations = new HashSet<string>();

		internal static List<PlatformLink> Of(List<PlatformLink> links, string sILBO)
		{
			return links.Where(l => l.ILBO == sILBO).ToList();
		}

		internal static string ToXml(List<PlatformLink> links)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement eleTasks = doc.CreateElement("tasks");
			foreach (PlatformLink link in links)
			{
				XmlElement eleTask = doc.CreateElement("t");
				eleTask.SetAttribute("k", link.Key);
				eleTask.SetAttribute("d", link.Description);
				eleTask.SetAttribute("c", link.Component);
				eleTask.SetAttribute("s", link.TargetILBO);
				eleTasks.AppendChild(eleTask);
			}
			return eleTasks.OuterXml;
		}

		/// <summary>Opens the target of the screen's link with this key; false when there is none.</summary>
		internal static bool Launch(List<PlatformLink> links, string sActivity, string sILBO, string sControlID, string sKey, out string sTargetURL)
		{
			sTargetURL = string.Empty;
			PlatformLink link = links.FirstOrDefault(l => l.ILBO == sILBO && l.Key == sKey);
			if (link == null)
				return false;
			sTargetURL = SessionManager.Current.GetScreenObjectLauncher().LaunchScreenObject(link.Component, link.TargetILBO, sActivity, sILBO, sControlID);
			return true;
		}
	}
}

namespace Plf.Itk.Ramco.Callout
{
	public class ApplicationCallOut : IDisposable
	{
		/// <summary>The screen's callout flags ("" when none): server extension, client extension.</summary>
		public string GetApplicationCallOut(string sComponent, string sActivity, string sOU, string sILBO, int nType, object oParams)
		{
			string sFlags;
			return SessionManager.Current.Settings.CallOuts.TryGetValue(sILBO, out sFlags) ? sFlags : string.Empty;
		}

		public void Dispose()
		{
		}
	}
}

namespace Plf.Ui.Ramco.Utility
{
	public class DynamicLink
	{
		private static List<PlatformLink> Links(string sILBO)
		{
			return PlatformSettings.Of(SessionManager.Current.Settings.DynamicLinks, sILBO);
		}

		public bool InitializeLinkData(string sComponent, string sActivity, string sILBO)
		{
			return Links(sILBO).Count > 0;
		}

		public Hashtable GetIlboTasks(string sComponent, string sActivity, string sILBO, string sLanguage, string sOU)
		{
			Hashtable htTasks = new Hashtable();
			foreach (PlatformLink link in Links(sILBO))
				htTasks[link.Key] = link.Description;
			return htTasks;
		}

		public XmlNode GetIlboTaskData(string sComponent, string sActivity, string sILBO, string sLanguage, string sOU)
		{
			List<PlatformLink> links = Links(sILBO);
			if (links.Count == 0)
				return null;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(PlatformSettings.ToXml(links));
			return doc.DocumentElement;
		}

		public bool ExecuteDynamicLinkTask(string sActivity, string sILBO, string sControlID, string sKey, string sDetails, out string sTargetURL)
		{
			return PlatformSettings.Launch(SessionManager.Current.Settings.DynamicLinks, sActivity, sILBO, sControlID, sKey, out sTargetURL);
		}

		public string GetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance)
		{
			return string.Empty;
		}

		public long GetDynamicLinkDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName)
		{
			return 0;
		}

		public void SetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
		}

		public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlElement eleTaskData)
		{
		}

		public void Clear()
		{
		}
	}

	public class ControlExtensions
	{
		private static List<PlatformLink> Links(string sILBO)
		{
			return PlatformSettings.Of(SessionManager.Current.Settings.ControlExtensionLinks, sILBO);
		}

		public bool InitializeCETable(string sComponent, string sActivity, string sILBO, string sOU)
		{
			return Links(sILBO).Count > 0;
		}

		/// <summary>Opens the control-extension link whose key is in the event details.</summary>
		public bool ExecuteCETask(IILBO oILBO, string sActivity, string sILBO, string sControlID, string sEventDetails, out string sTargetURL)
		{
			oILBO.SetContextValue("ICT_CONTROLEXT_LINKID", sEventDetails);
			return PlatformSettings.Launch(SessionManager.Current.Settings.ControlExtensionLinks, sActivity, sILBO, sControlID, sEventDetails, out sTargetURL);
		}

		public string GetCEIconDetails(string sLevel, string sComponent, string sActivity, string sILBO, string sOU)
		{
			List<PlatformLink> links = Links(sILBO);
			return links.Count == 0 ? string.Empty : PlatformSettings.ToXml(links);
		}

		public string GetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance)
		{
			return string.Empty;
		}

		public long GetCEDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName)
		{
			return 0;
		}

		public void SetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
		}

		public void GetTaskData(IILBO oILBO, string sTabName, string sTaskName, XmlElement eleTaskData)
		{
		}
	}

	public class EzReport
	{
		/// <summary>The event details are the report id, optionally followed by "?" and its parameters.</summary>
		public void PopulateReportParameter(IILBO oILBO, string sComponent, string sActivity, string sILBO, string sEventDetails, out string sReportID, out string sParams, out string sPath)
		{
			string[] parts = (sEventDetails ?? string.Empty).Split(new[] { '?' }, 2);
			sReportID = parts[0];
			sParams = parts.Length > 1 ? parts[1] : string.Empty;
			sPath = sComponent + "/" + sActivity + "/" + sILBO;
		}
	}

	/// <summary>Keeps the state value a service returned, for each task of the screen.</summary>
	public class ControlState
	{
		private readonly SortedDictionary<string, string> m_States = new SortedDictionary<string, string>();

		public void ProcessState(string sComponent, string sActivity, string sILBO, string sOutMTD, string sServiceName, string sTaskName, string sCurrentState)
		{
			string sState = sCurrentState;
			if (!string.IsNullOrEmpty(sOutMTD))
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(sOutMTD);
				XmlNode nodeState = doc.SelectSingleNode("//di[@n='hdnrt_stcontrol']");
				if (nodeState != null)
					sState = nodeState.InnerText;
			}
			m_States[sTaskName ?? string.Empty] = sState;
		}

		/// <summary>Writes the kept state of the task (of every task for the screen data) into the XML.</summary>
		public void UpdateTaskDataState(string sILBO, string sTabName, string sTaskName, string sMode, ref XmlNode nodeScreenInfo)
		{
			foreach (KeyValuePair<string, string> state in m_States.Where(s => sTaskName == string.Empty || s.Key == sTaskName))
			{
				XmlElement eleState = nodeScreenInfo.OwnerDocument.CreateElement("rtst");
				eleState.SetAttribute("t", state.Key);
				eleState.InnerText = state.Value;
				nodeScreenInfo.AppendChild(eleState);
			}
		}

		public void Clear()
		{
			m_States.Clear();
		}
	}

	public class CustomURL
	{
		public void IsCustomised(ref IContext oContext, string sComponent, string sActivity, string sILBO)
		{
		}
	}

	public class DataDrivenTask
	{
		public string GetDDTDetails(string sLevel, string sComponent, string sActivity, string sILBO)
		{
			return string.Empty;
		}
	}

	public class DynamicClientEvent
	{
		public string GetEventDetails(string sComponent, string sActivity, string sILBO)
		{
			return string.Empty;
		}

		public void Clear()
		{
		}
	}

	public class Glossary
	{
		public string GetGlossaryContent(string sComponent, string sActivity, string sILBO, string sTabName, string sLanguage)
		{
			return string.Empty;
		}

		public void Clear()
		{
		}
	}

	public class MLLaunchState
	{
		public string GetLaunchContent(string sComponent, string sActivity, string sILBO, string sTabName)
		{
			return string.Empty;
		}

		public void Clear()
		{
		}
	}
}

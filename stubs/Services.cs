// Stand-in for the outside runtime: the service executor, and the application server behind it.
// The executor reads the controls bound to a service into an input message, hands it to the
// server and writes the answer back into the bound controls of the output flow. The server runs
// no business rules: it answers each service with the data it was sent.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	public class ServiceExecutor : IServiceExecutor
	{
		private class Segment
		{
			public string Name;
			public readonly List<Source> Sources = new List<Source>();
		}

		private class Source
		{
			public string DataItem, ILBO, Control, View;
			public FlowAttribute Flow;
		}

		private readonly SessionManager m_oSession;
		private readonly List<Segment> m_Segments = new List<Segment>();
		private string m_sServiceName, m_sILBO, m_sLastOutMTD;

		public ServiceExecutor(SessionManager oSession)
		{
			m_oSession = oSession;
		}

		public void SetExecutionContext(string sComponent, string sServiceName, string sActivity, string sILBO)
		{
			m_sServiceName = sServiceName;
			m_sILBO = sILBO;
			m_Segments.Clear();
		}

		public void SetSegmentContext(string sSegment, string sInstance, bool bMultiple, FlowAttribute eFlow, bool bList)
		{
			m_Segments.Add(new Segment { Name = sSegment });
		}

		public void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sView, string sKey)
		{
			m_Segments[m_Segments.Count - 1].Sources.Add(new Source { DataItem = sDataItem, Flow = eFlow, ILBO = sILBO, Control = sControlID, View = sView });
		}

		public bool ExecuteService()
		{
			try
			{
				XmlDocument docIn = new XmlDocument();
				XmlElement eleMsg = docIn.CreateElement("msg");
				eleMsg.SetAttribute("svc", m_sServiceName);
				eleMsg.SetAttribute("ilbo", m_sILBO);
				docIn.AppendChild(eleMsg);
				Dictionary<Source, IControl> controls = new Dictionary<Source, IControl>();
				foreach (Segment seg in m_Segments)
				{
					XmlElement eleSeg = docIn.CreateElement("seg");
					eleSeg.SetAttribute("n", seg.Name);
					eleMsg.AppendChild(eleSeg);
					foreach (Source src in seg.Sources)
					{
						IControl oControl = controls[src] = Screen(src.ILBO).GetControl(src.Control);
						if (src.Flow == FlowAttribute.OUTPUT)
							continue;
						foreach (long lInstance in oControl.GetInstances())
						{
							XmlElement eleItem = docIn.CreateElement("di");
							eleItem.SetAttribute("n", src.DataItem);
							eleItem.SetAttribute("r", lInstance.ToString());
							eleItem.InnerText = oControl.GetControlValue(src.View, lInstance);
							eleSeg.AppendChild(eleItem);
						}
					}
				}
				m_sLastOutMTD = ApplicationServer.Execute(docIn.OuterXml);
				XmlDocument docOut = new XmlDocument();
				docOut.LoadXml(m_sLastOutMTD);
				foreach (Segment seg in m_Segments)
				{
					foreach (Source src in seg.Sources)
					{
						if (src.Flow == FlowAttribute.INPUT)
							continue;
						foreach (XmlElement eleItem in docOut.SelectNodes("/msg/seg[@n='" + seg.Name + "']/di[@n='" + src.DataItem + "']"))
							controls[src].SetControlValue(src.View, eleItem.InnerText, long.Parse(eleItem.GetAttribute("r")));
					}
				}
				return true;
			}
			finally
			{
				m_Segments.Clear();
			}
		}

		/// <summary>The current request's screen when it is the one named, so a numbered copy binds its own controls.</summary>
		private IILBO Screen(string sILBO)
		{
			CILBO oCurrent = m_oSession.CurrentILBO as CILBO;
			return oCurrent != null && oCurrent.ILBOCode == sILBO ? oCurrent : m_oSession.Activity.GetILBO(sILBO);
		}

		public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				ExecuteService();
				return m_oSession.Complete(cb, reqState, new VWResponseState(), null);
			}
			catch (Exception ex)
			{
				return m_oSession.Complete(cb, reqState, null, ex);
			}
		}

		public bool EndExecuteService(IAsyncResult ar)
		{
			((VWAsyncResult)ar).End();
			return true;
		}

		public string GetLastOutMTD()
		{
			return m_sLastOutMTD;
		}
	}

	/// <summary>The application server: answers each service with the data it was sent.</summary>
	public static class ApplicationServer
	{
		public static string Execute(string sInMTD)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(sInMTD);
			return doc.DocumentElement.OuterXml;
		}
	}
}

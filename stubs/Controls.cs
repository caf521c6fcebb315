// Stand-in for the outside runtime: the screen controls. A control keeps its values by view name
// and instance (a grid: by column and row, with a selected flag per row) and a combo its list items
// by view and index. UpdateControlData reads what the browser posts and RenderAsXML writes the same
// shape, so a rendered control posted back restores the same values:
//   <c n="CONTROL"><v n="VIEW">value</v><i n="VIEW" x="1">list item</i><r n="1" sel="1"><v n="5">cell</v></r></c>
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Controls
{
	public enum ControlType { Others, Dropdown, Display, TextBox, List }

	public abstract class Control : IControl
	{
		private string m_sName;
		private readonly List<string> m_Views = new List<string>();
		protected readonly SortedDictionary<long, Dictionary<string, string>> m_Rows = new SortedDictionary<long, Dictionary<string, string>>();
		protected readonly SortedSet<long> m_Selected = new SortedSet<long>();
		protected readonly Dictionary<string, SortedDictionary<long, string>> m_Lists = new Dictionary<string, SortedDictionary<long, string>>();

		public void SetIdentity(string sName, ControlType eType)
		{
			m_sName = sName;
		}

		public void AddView(string sView, bool bVisible, string sDataType, string sFormat, string sMask)
		{
			m_Views.Add(sView);
		}

		public string GetControlValue(string sView)
		{
			return GetControlValue(sView, 0);
		}

		public string GetControlValue(string sView, long lInstance)
		{
			Dictionary<string, string> row;
			string sValue;
			return m_Rows.TryGetValue(lInstance, out row) && row.TryGetValue(sView, out sValue) ? sValue : string.Empty;
		}

		public void SetControlValue(string sView, string sValue)
		{
			SetControlValue(sView, sValue, 0);
		}

		public void SetControlValue(string sView, string sValue, long lInstance)
		{
			if (!m_Rows.ContainsKey(lInstance))
				m_Rows[lInstance] = new Dictionary<string, string>();
			m_Rows[lInstance][sView] = sValue;
		}

		public virtual IEnumerable<long> GetInstances()
		{
			return new long[] { 0 };
		}

		public void Clear()
		{
			m_Rows.Clear();
			m_Selected.Clear();
			m_Lists.Clear();
		}

		public void UpdateControlData(XmlNode nodeControl)
		{
			if (nodeControl.SelectSingleNode("r") != null)
			{
				m_Rows.Clear();
				m_Selected.Clear();
			}
			foreach (XmlElement ele in nodeControl.ChildNodes.OfType<XmlElement>())
			{
				if (ele.Name == "v")
					SetControlValue(ele.GetAttribute("n"), ele.InnerText);
				else if (ele.Name == "i")
					SetListItem(ele.GetAttribute("n"), long.Parse(ele.GetAttribute("x")), ele.InnerText);
				else if (ele.Name == "r")
				{
					long lRow = long.Parse(ele.GetAttribute("n"));
					if (ele.GetAttribute("sel") == "1")
						m_Selected.Add(lRow);
					foreach (XmlElement eleCell in ele.SelectNodes("v"))
						SetControlValue(eleCell.GetAttribute("n"), eleCell.InnerText, lRow);
				}
			}
		}

		public void RenderAsXML(RenderType eRenderType, XmlElement eleParent)
		{
			XmlDocument doc = eleParent.OwnerDocument;
			XmlElement eleControl = doc.CreateElement("c");
			eleControl.SetAttribute("n", m_sName);
			eleParent.AppendChild(eleControl);
			Multiline oGrid = this as Multiline;
			if (oGrid != null)
			{
				oGrid.RenderLayout(eleControl);
				foreach (KeyValuePair<long, Dictionary<string, string>> row in m_Rows)
				{
					XmlElement eleRow = doc.CreateElement("r");
					eleRow.SetAttribute("n", row.Key.ToString());
					eleRow.SetAttribute("sel", m_Selected.Contains(row.Key) ? "1" : "0");
					eleControl.AppendChild(eleRow);
					foreach (KeyValuePair<string, string> cell in row.Value)
						AppendValue(eleRow, "v", cell.Key, cell.Value);
				}
				return;
			}
			foreach (string sView in m_Views.Union(m_Rows.ContainsKey(0) ? m_Rows[0].Keys : Enumerable.Empty<string>()))
				AppendValue(eleControl, "v", sView, GetControlValue(sView));
			foreach (KeyValuePair<string, SortedDictionary<long, string>> list in m_Lists)
			{
				foreach (KeyValuePair<long, string> item in list.Value)
					AppendValue(eleControl, "i", list.Key, item.Value).SetAttribute("x", item.Key.ToString());
			}
		}

		private static XmlElement AppendValue(XmlElement eleParent, string sTag, string sView, string sValue)
		{
			XmlElement ele = eleParent.OwnerDocument.CreateElement(sTag);
			ele.SetAttribute("n", sView);
			ele.InnerText = sValue;
			eleParent.AppendChild(ele);
			return ele;
		}

		protected void SetListItem(string sView, long lIndex, string sText)
		{
			if (!m_Lists.ContainsKey(sView))
				m_Lists[sView] = new SortedDictionary<long, string>();
			m_Lists[sView][lIndex] = sText;
		}
	}

	public class Edit : Control
	{
	}

	public class Combo : Control
	{
		public void AddListItem(string sView, long lIndex, string sText)
		{
			SetListItem(sView, lIndex, sText);
		}
	}

	public class Multiline : Control
	{
		private int m_nPageRows, m_nVisibleRows;
		private readonly Dictionary<string, string> m_ColumnKinds = new Dictionary<string, string>();

		public void SetPageRowCount(int nRows)
		{
			m_nPageRows = nRows;
		}

		public void SetVisibleRowCount(int nRows)
		{
			m_nVisibleRows = nRows;
		}

		public void SetColumnProperties(string sView, string sKind, string sFormat)
		{
			m_ColumnKinds[sView] = sKind;
		}

		internal void RenderLayout(XmlElement eleControl)
		{
			eleControl.SetAttribute("pr", m_nPageRows.ToString());
			eleControl.SetAttribute("vr", m_nVisibleRows.ToString());
		}

		public override IEnumerable<long> GetInstances()
		{
			return m_Rows.Keys.ToList();
		}

		/// <summary>The row of the n-th selected row, counted from 0.</summary>
		public long GetNthSelectedRow(long lIndex)
		{
			return m_Selected.ElementAt((int)lIndex);
		}

		public long GetNumSelectedRows()
		{
			return m_Selected.Count;
		}

		public void SetPagedControlValue(string sView, string sValue, long lInstance)
		{
			SetControlValue(sView, sValue, lInstance);
		}
	}
}

/*
 * Hands out and releases two kinds of UI objects by code string, and keeps a name-to-value context
 * dictionary. Each code works in one of two ways: as a single instance created on first use, or as
 * a set of instances for repeated use keyed by index. Codes it does not know are passed to the
 * base class. Every public override catches any exception, records it through the session's
 * message object, and rethrows it wrapped with the same message.
 */
namespace galnelor  
{
	using System;
	using System.Collections.Generic;
	using Ramco.VW.RT.Web.Core;
	using System.Xml.XPath;		
	using Ramco.VW.RT.State;
	using System.Runtime;
	using System.Web;
	using Ramco.VW.RT.AsyncResult;
	
	[Serializable]
	public class activity: CActivity
	{
		private ims_rm_ici_ui m_oims_rm_ici_ui;
		private inter_help_doc m_ointer_help_doc;
		Dictionary<string, object> htContextItems = new Dictionary<string, object>();
		/// <summary>
		/// The cyclic dictionaries use the caller's index minus one as the key, so index 1 is
		/// stored under key 0.
		/// </summary>
		private Dictionary<Int64, ims_rm_ici_ui> m_oims_rm_ici_ui_Cyclic = new Dictionary<Int64, ims_rm_ici_ui>();
		private Dictionary<Int64, inter_help_doc> m_ointer_help_doc_Cyclic = new Dictionary<Int64, inter_help_doc>();

		public activity()
		{
			this.ComponentName = "NCDCN";
			this.ActivityName = "galnelor";
		}

		public override IILBO GetILBO(string sILBOCode)
		{
			try 
			{
				switch (sILBOCode)
				{
					case "ims_rm_ici_ui":
					// The instance is created on the first request and reused on later calls until
					// DisposeILBO drops it.
					if(m_oims_rm_ici_ui == null)
					{
						m_oims_rm_ici_ui = new ims_rm_ici_ui();
					}
					return m_oims_rm_ici_ui;
					case "inter_help_doc":
					if(m_ointer_help_doc == null)
					{
						m_ointer_help_doc = new inter_help_doc();
					}
					return m_ointer_help_doc;
				}
				return base.GetILBO(sILBOCode);			}
			catch(Exception e)
			{
				FillMessageObject("activity : GetILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0001", e.Message);
				// The original exception becomes the inner exception, so its stack trace is still
				// available to callers.
				throw new Exception(e.Message, e);			}
		}

		public override void DisposeILBO(string sILBOCode)
		{
			try
			{
				switch (sILBOCode)
				{
					case "ims_rm_ici_ui":
					if (m_oims_rm_ici_ui != null)
					{
						m_oims_rm_ici_ui.Clear();
						// The instance is cleared and then the field is nulled, so the next
						// GetILBO builds a new instance.
						m_oims_rm_ici_ui = null;
					}
					return;
					case "inter_help_doc":
					if (m_ointer_help_doc != null)
					{
						m_ointer_help_doc.Clear();
						m_ointer_help_doc = null;
					}
					return;
				}
				base.DisposeILBO(sILBOCode);
			}
			catch(Exception e)
			{
				FillMessageObject("activity : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0002", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		public override IILBO GetILBOEx(string sILBOCode, Int64 lILBOIndex)
		{
			try 
			{
				switch (sILBOCode)
				{
					case "ims_rm_ici_ui":
					// For example, lILBOIndex 3 creates and returns the entry under key 2, and an
					// index of 0 uses key -1.
					if(!m_oims_rm_ici_ui_Cyclic.ContainsKey(lILBOIndex-1))
					{
						m_oims_rm_ici_ui_Cyclic.Add(lILBOIndex-1, new ims_rm_ici_ui());
					}
					return m_oims_rm_ici_ui_Cyclic[lILBOIndex-1];
					case "inter_help_doc":
					if(!m_ointer_help_doc_Cyclic.ContainsKey(lILBOIndex-1))
					{
						m_ointer_help_doc_Cyclic.Add(lILBOIndex-1, new inter_help_doc());
					}
					return m_ointer_help_doc_Cyclic[lILBOIndex-1];
				}
				return base.GetILBOEx(sILBOCode, lILBOIndex);			}
			catch(Exception e)
			{
				FillMessageObject("activity : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0001", e.Message);
				throw new Exception(e.Message, e);			}
		}

		public override void DisposeILBOEx(string sILBOCode, Int64 lILBOIndex)
		{
			try
			{
				switch (sILBOCode)
				{
					case "ims_rm_ici_ui":
					// A positive index removes just that entry. If no entry exists for it, the
					// indexer throws and the catch below handles it. Zero or a negative index
					// empties the whole set.
					if (lILBOIndex > 0)
					{
						m_oims_rm_ici_ui_Cyclic[lILBOIndex-1].Clear();
						m_oims_rm_ici_ui_Cyclic.Remove(lILBOIndex-1);
					}
					else
					{				
						m_oims_rm_ici_ui_Cyclic.Clear();
					}
					return;
					case "inter_help_doc":
					if (lILBOIndex > 0)
					{
						m_ointer_help_doc_Cyclic[lILBOIndex-1].Clear();
						m_ointer_help_doc_Cyclic.Remove(lILBOIndex-1);
					}
					else
					{				
						m_ointer_help_doc_Cyclic.Clear();
					}
					return;
				}
				base.DisposeILBOEx(sILBOCode, lILBOIndex);
			}
			catch(Exception e)
			{
				FillMessageObject("activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0002", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		public override object GetContextValue(string sContextName)
		{
			try 
			{
				// A name that was never set makes the indexer throw KeyNotFoundException, which is
				// recorded and rethrown instead of returning null.
				return htContextItems[sContextName];
			}
			catch(Exception e)
			{
				FillMessageObject("activity : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				// Stores the value whether or not the name already exists, and replaces any
				// earlier value. A null name makes ContainsKey throw.
				if (htContextItems.ContainsKey(sContextName))
					htContextItems[sContextName] = sContextValue;
				else 
					htContextItems.Add(sContextName, sContextValue);
			}
			catch(Exception e)
			{
				FillMessageObject("activity : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try 
			{
				// Any failure while recording the message is swallowed, such as having no current
				// HTTP context or no session manager. This lets the caller's rethrow of the
				// original error still happen.
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage omessage = oSession.GetMessageObject();
				omessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
			}
		}
	}
}

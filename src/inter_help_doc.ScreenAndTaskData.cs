/*
 * Builds the XML payload that a browser screen is drawn from, and keeps this screen's context
 * values in step with its controls. SetContextValue stores most context items in htContextItems,
 * but routes three parent and launch values straight into hidden controls. GetScreenData handles a
 * full page load: it writes screen info, optional task links, every control's full render and the
 * optional launch state, glossary and event sections. GetTaskData renders a smaller set of
 * controls after a named task runs, and GetDisplayURL maps a tab name to its page. Each method
 * calls the objActEx hooks whenever bActEx is set, and wraps any failure after logging it through
 * FillMessageObject.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ui.Ramco.Utility;
using Plf.Itk.Ramco.Callout;
using Norvano = Ramco;

namespace galnelor
{
	sealed partial class inter_help_doc: CILBO
	{
		/// <summary>
		/// Stores a context value, or pushes it into a control when the name is one of the three
		/// parent or launch keys.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				// The start hook takes the name and value by ref, so it can rewrite them before
				// the checks below run.
				if(bActEx)
				{
					objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
				}
				// The three special keys are kept out of htContextItems; their only home is the
				// matching control.
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					htContextItems[sContextName] = sContextValue; 
				}
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					// The cast needs a string value; any other type throws, and the catch below
					// logs it and rethrows.
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue); 
					// Returning here skips SetContextValue_End, so the end hook only ever sees
					// keys that went into htContextItems.
					return;
				}
				if(sContextName == "ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue); 
					return;
				}
				if(sContextName == "ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue); 
					return;
				}
				if(bActEx)
				{
					objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
				}
			} 
			catch (Exception e) 
			{ 
				if(bActEx)
				{
					objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref e);
				}
				// The message carries the name and value for the log; sContextValue is
				// concatenated as it is, so a null value shows as empty text.
				FillMessageObject("inter_help_doc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" , "ILBO0015", e.Message);
				// The original exception is kept as the inner exception, so callers still get the
				// first stack trace.
				throw new Exception(e.Message, e); 
			}
		}

		/// <summary>
		/// Appends a full screen description to nodeScreenInfo; an empty sTabName means the main
		/// page and is the only tab handled here without the extension base.
		/// </summary>
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
				XmlDocument docMain = nodeScreenInfo.OwnerDocument;
				XmlElement elementi, elementdti, elementci;

				IContext oContext;
				// The session manager comes from the current HTTP session, so this method needs a
				// live web request with a session.
				ISessionManager sm = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				oContext = sm.GetContextObject();
				IAuthorizedActivitiesAndOULists oAuthorize = sm.GetAuthorizedInfoObject();

				elementi = docMain.CreateElement("ii");
				nodeScreenInfo.AppendChild(elementi);	
				// The "ii" element gathers page-level attributes; "at", "ttype", "fc", "ihsp" and
				// "ivsp" are added to it below.
				elementi.SetAttribute("dst", "0");	
				
				// The page status in the shared session context is reset to "0" on every load,
				// whatever the tab.
				oContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
				if(sTabName == string.Empty )
				{
					elementi.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
					// A HELP task type left in the session is only adopted when this screen has a
					// parent ILBO and has no help type of its own yet.
					if ((string)oContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null&& GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}

					if ( (string)GetContextValue("ICT_HELPTASK_TYPE")=="HELP")
					{
						elementi.SetAttribute("ttype", "HELP");

						// The session value is cleared once it has been used, so the next screen
						// opened does not pick up the same HELP marker.
						oContext.SetContextValue("SCT_LASTTASK_TYPE", "");
					}
					else
					{
						// Any value other than "HELP", null included, is stored as "NOTHELP" and
						// sent that way.
						SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
						elementi.SetAttribute("ttype", "NOTHELP");
					}

					if(oDlink != null)
					{
						// The login language id is turned into a string, so a missing language
						// throws and ends in the outer catch.
						Hashtable htTasklist =  oDlink.GetIlboTasks("NCDCN","galnelor","inter_help_doc",oContext.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty);
						if(htTasklist != null && htTasklist.Count>0)
						{ 
							// The array has one extra slot so the keys land at index 1 onward and
							// the list items are numbered from 1. For example, 3 tasks give a
							// 4-slot array; CopyTo fills slots 1 to 3, slot 0 stays null, and the
							// loop adds items 1, 2 and 3.
							string[] keys = new string[htTasklist.Count+1];
							htTasklist.Keys.CopyTo(keys, 1);
							for(int i=1;i<keys.Length; i++)
							{
								// Each task gets two list entries with the same index: the key
								// goes to the hidden-value list and the hashtable value to the
								// visible list.
								m_conitk_select_link.AddListItem("itk_select_link_hv", i, keys[i].ToString());
								m_conitk_select_link.AddListItem("itk_select_link", i, htTasklist[keys[i]].ToString()); 
							}
						}
						XmlNode taskDataNode = oDlink.GetIlboTaskData("NCDCN","galnelor","inter_help_doc",oContext.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty);
						if(taskDataNode!=null)
						{
							XmlElement dlinkElmt = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							// Setting InnerXml to the node's OuterXml copies the whole task data
							// node, wrapper included, inside the new "dlink" element.
							dlinkElmt.InnerXml = taskDataNode.OuterXml;
							nodeScreenInfo.AppendChild(dlinkElmt);
						}
					}
				}
				// The "dti" and "ci" elements are appended for every tab, after "ii" and any
				// "dlink", so this order is fixed in the output.
				elementdti = docMain.CreateElement("dti");
				nodeScreenInfo.AppendChild(elementdti);	
				elementci = docMain.CreateElement("ci");
				nodeScreenInfo.AppendChild(elementci);	


				
				// Task data state is updated with an empty task name, which marks this as a screen
				// load rather than a task response.
				ctrlState.UpdateTaskDataState("inter_help_doc", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				
				switch(sTabName.ToLower())
				{
					case "":
						// The focus control and both scroll positions are copied out of context;
						// the scroll values are then reset to "0" so they only apply to this one
						// load.
						elementi.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
						elementi.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
						SetContextValue("ICT_ILBOHSP","0");
						elementi.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
						SetContextValue("ICT_ILBOVSP","0");

						// Every control renders in FULL mode into "ci", including the context and
						// select-link controls that GetTaskData leaves out.
						m_concmbhipdoctype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_concmbhlpbilltype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_concmbhlpcurrency.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_concmbhlpfinbook.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_concmbhlpgenetype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_condsphlphdrschecode.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnctxt_language.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnctxt_ouinstance.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnctxt_role.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnctxt_service.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnctxt_user.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnbu.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdncc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdncsouinstance.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnguid.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnhiddencontrol1.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnhiddencontrol2.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnlo.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnou.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnrecloc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnrt_stcontrol.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdnsrcloc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhdntimestamp.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhiddencontrol1.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhiddencontrol2.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhiddencontrol3.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhiddencontrol4.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnhiddencontrol5.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conhdnprj_hdn_ctrl.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_date_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_date_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_datetime_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_datetime_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_longtext_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_numeric_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_numeric_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_numeric_03.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_numeric_04.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_text_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_text_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_text_03.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_text_04.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conitk_text_05.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_conmlmlgrid.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthipbatchnofrm.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthipbatchnoto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlpdocdatefrm.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlpdocdateto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlpdocnofrom.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlpdocnoto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlpoldocnofrm.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlpoldocnoto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlprefcode.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						m_contxthlprefinvno.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, elementci);
						// The select-link list is rendered last, after the task list filled it
						// above.
						m_conitk_select_link.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL,elementci);

						// When extensions are present the base class adds its own screen data as
						// well.
						if(iEDKEIExists)
						base.GetScreenData(sTabName, nodeScreenInfo);
						// Everything in this block is optional: an exception in any step is
						// swallowed and skips the steps after it, while the sections already
						// appended stay in the output.
						try
						{ 
							if(bClientEx)
							{
								XmlElement clientCallOut = nodeScreenInfo.OwnerDocument.CreateElement("callout");
								clientCallOut.SetAttribute("enabled", bClientEx.ToString());
								nodeScreenInfo.AppendChild(clientCallOut);
							}

							string sScreenText = string.Empty,sGlossaryText = string.Empty;
							// Launching Status 
							MLLaunchState mls = new MLLaunchState();
							// Saved launch state for the screen is loaded first; when there is
							// none, the fixed markup below marks grid views 12 to 17 as not
							// visible.
							sScreenText = mls.GetLaunchContent("NCDCN", "galnelor", "inter_help_doc", sTabName);
							mls.Clear();
							if(String.IsNullOrEmpty(sScreenText))
								sScreenText = "<mlmlgrid><views><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/><vw n='16' visible='n'/><vw n='17' visible='n'/></views></mlmlgrid>";
							XmlElement mlState = nodeScreenInfo.OwnerDocument.CreateElement("st");
							mlState.InnerXml = sScreenText;
							nodeScreenInfo.AppendChild(mlState);

							//Glossary
							sGlossaryText = string.Empty;
							Glossary Gloss = new Glossary();    
							// Glossary text is fetched in the login language and added only when
							// it is not empty.
							sGlossaryText = Gloss.GetGlossaryContent("NCDCN", "galnelor", "inter_help_doc", sTabName, (string)oContext.GetContextValue("SCT_LOGINLANGID"));    
							Gloss.Clear();                                                                                     
							if(!string.IsNullOrEmpty(sGlossaryText)) 
							{    
								XmlElement EleGloss;            
								EleGloss =nodeScreenInfo.OwnerDocument.CreateElement("glossary");                
								EleGloss.InnerXml = sGlossaryText;                                     
								nodeScreenInfo.AppendChild(EleGloss);    
							}

							//Added For Control Extensions
							string sControlExtensionDetails = string.Empty;
							// Each later section follows the same pattern: fetch a string, and add
							// an element holding it only when the string is not empty.
							sControlExtensionDetails = oCE.GetCEIconDetails("1","NCDCN","galnelor","inter_help_doc",string.Empty);
							if(!string.IsNullOrEmpty(sControlExtensionDetails))
							{
								XmlElement EleControlExtensions;//Control Extensions
								EleControlExtensions=nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								EleControlExtensions.InnerXml=sControlExtensionDetails;					
								nodeScreenInfo.AppendChild(EleControlExtensions);
							}
							//Added For Data Driven Task
							string sDDTaskDetails = string.Empty;
							sDDTaskDetails = oDDTask.GetDDTDetails("1","NCDCN","galnelor","inter_help_doc");
							if(!string.IsNullOrEmpty(sDDTaskDetails))
							{
								XmlElement EleDataDrivenTask;
								EleDataDrivenTask=nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								EleDataDrivenTask.InnerXml=sDDTaskDetails;					
								nodeScreenInfo.AppendChild(EleDataDrivenTask);
							}
							// Dynamic client events
							string sEventDetails = string.Empty;
							DynamicClientEvent dce = new DynamicClientEvent();
							// Dynamic client events are the last section added, so they come after
							// the glossary, control extension and task sections in the output.
							sEventDetails = dce.GetEventDetails("NCDCN", "galnelor", "inter_help_doc");   
							dce.Clear();
							if(!string.IsNullOrEmpty(sEventDetails))
							{
								XmlElement dceElmt = nodeScreenInfo.OwnerDocument.CreateElement("dce");
								dceElmt.InnerXml = sEventDetails;
								nodeScreenInfo.AppendChild(dceElmt);
							}	
						}
						catch(Exception)
						{
						}
						break;
					default:
						// Any other tab is passed to the base class when extensions exist; without
						// them it is rejected and the outer catch logs and rethrows.
						if(iEDKEIExists)
						base.GetScreenData(sTabName, nodeScreenInfo);
						else 
						throw new Exception("Invalid TabName");
						break;
				}
				if(bActEx)
				{
					// The end hook only runs when the whole build succeeded, so it sees the
					// finished nodeScreenInfo.
					objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
				}
			} 
			catch (Exception e) 
			{ 
				if(bActEx)
				{
					objActEx.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref e);
				}
				// The log message includes the whole XML built so far, which helps show how far
				// the build got before the failure.
				FillMessageObject("inter_help_doc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Appends the controls affected by a task to a "ci" element; only the task
		/// cdcmains1searchtr on the main tab renders controls here.
		/// </summary>
		public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{			
			try 
			{
				if(bActEx)
				{
					// Unlike the other hooks, the task-data start hook is not given
					// htContextItems.
					objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				}
				ISessionManager sm = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext oContext;
				oContext = sm.GetContextObject();
				XmlDocument docMain = nodeScreenInfo.OwnerDocument;
				// The "ci" element is created before the dispatch, so an unknown task still sends
				// an empty element back.
				XmlElement taskDataElmt = nodeScreenInfo.OwnerDocument.CreateElement("ci");
				nodeScreenInfo.AppendChild(taskDataElmt);
				// The task name is passed along here, unlike the screen load, so the state update
				// is tied to this task.
				ctrlState.UpdateTaskDataState("inter_help_doc", sTabName, sTaskName, "USER", ref nodeScreenInfo);
				
				switch(sTabName.ToLower())
				{
					case "":		
						switch(sTaskName.ToLower())
						{
							// This list matches GetScreenData except that the hdnctxt context
							// controls and the select-link control are not rendered again.
							case "cdcmains1searchtr": 
								m_concmbhipdoctype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_concmbhlpbilltype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_concmbhlpcurrency.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_concmbhlpfinbook.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_concmbhlpgenetype.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_condsphlphdrschecode.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnbu.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdncc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdncsouinstance.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnguid.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnhiddencontrol1.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnhiddencontrol2.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnlo.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnou.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnrecloc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnrt_stcontrol.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdnsrcloc.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhdntimestamp.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhiddencontrol1.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhiddencontrol2.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhiddencontrol3.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhiddencontrol4.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnhiddencontrol5.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conhdnprj_hdn_ctrl.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_date_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_date_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_datetime_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_datetime_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_longtext_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_numeric_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_numeric_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_numeric_03.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_numeric_04.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_text_01.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_text_02.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_text_03.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_text_04.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conitk_text_05.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_conmlmlgrid.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthipbatchnofrm.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthipbatchnoto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlpdocdatefrm.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlpdocdateto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlpdocnofrom.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlpdocnoto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlpoldocnofrm.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlpoldocnoto.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlprefcode.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								m_contxthlprefinvno.RenderAsXML(Norvano.VW.RT.Web.Core.RenderType.FULL, taskDataElmt);
								break;
							default:
								// An unknown task on the main tab is not an error: without
								// extensions nothing is rendered and no exception is thrown.
								if(iEDKEIExists)
								base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
								break;
						}
						break;
					default:
						// An unknown tab is rejected unless extensions exist, as in GetScreenData.
						if(iEDKEIExists)
						base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
						else 
						throw new Exception("Invalid TabName");
						break;
				}
				if(bActEx)
				{
					objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				}
				// These two post-steps run after the end hook and write into the same "ci"
				// element, so they see the rendered controls.
				if(bCE)
				{					
					oCE.GetTaskData(this,sTabName,sTaskName,taskDataElmt);
				}
				if(bLink)
				{
					oDlink.GetTaskData(this,sTabName, sTaskName, taskDataElmt);
				}
			} 
			catch (Exception e) 
			{ 
				if(bActEx)
				{
					objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref e);
				}
				// The error code differs from each other method's (ILBO0015 to ILBO0018), so logs
				// show which entry point failed.
				FillMessageObject("inter_help_doc : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Returns the page file for a tab; only the empty main tab has a fixed page here.
		/// </summary>
		public override string GetDisplayURL(string sTabName)
		{
			try 
			{
				if(bActEx)
				{
					objActEx.GetDisplayURL_Start(ref sTabName);
				}
				switch(sTabName.ToLower())
				{
					case "":
						// The start hook gets the tab name by ref, so it can redirect which case
						// is taken; there is no end hook in this method.
						return "galnelor_inter_help_doc.htm";
					default:
						// Other tabs are passed to the base class when extensions exist, and
						// otherwise the method throws.
						if(iEDKEIExists)
						return base.GetDisplayURL(sTabName);
						else
						throw new Exception("Invalid TabName");
				}
			} 
			catch (Exception e) 
			{ 
				if(bActEx)
				{
					objActEx.GetDisplayURL_ErrHdlr(ref sTabName, ref e);
				}
				// As in the other methods, the failure is logged with the tab name and rethrown
				// with the original as the inner exception.
				FillMessageObject("inter_help_doc : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
		}
	}
}

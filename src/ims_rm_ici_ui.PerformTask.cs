using System;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
namespace galnelor
{
    internal sealed partial class ims_rm_ici_ui : Ramco.VW.RT.Web.Core.CILBO
    {
		/// <summary>
		/// Dispatches one screen event by its exact name and returns true when the task counts as
		/// done. The named events form groups: a report link; service-only tasks tagged UI or
		/// TRANS; help and link tasks that run a service and then open another screen; and three
		/// generic events. sTargetURL carries the address of any screen to open. When bActEx is
		/// set, hook methods on objActEx run at fixed points and can rewrite the URL, the result
		/// flag and the manager objects they receive by ref.
		/// </summary>
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// The out parameter must be assigned on every path, the catch included. Starting from
			// empty means that when bActEx is off, a task that opens no screen returns an empty
			// address.
			sTargetURL = string.Empty;
			
			// These three are filled only in the report case, by PopulateReportParameter, and are
			// then copied into three controls; every other case leaves them empty.
			string sp_outparamreportid = string.Empty;
			string sp_outparamreportparamvalue = string.Empty;
			string sp_outparamreportpath = string.Empty;
			// Holds the handle that SubscribeLink returns. Each SubscribeData call in the same
			// case passes this handle, which ties its mapping to that link before
			// LaunchScreenObject opens the target.
			long iLinkInstanceId;

			// This is the value returned to the caller. It stays false unless a case sets it, and
			// the catch forces it back to false.
			bool bSucReturn = false;

			// The managers are declared before the try so that every hook call in the switch can
			// pass them by ref. A hook that assigns one of them changes the object used by the
			// rest of that case, including the later SubscribeLink and LaunchScreenObject calls.
			Ramco.VW.RT.Web.Core.IDataBroker oDataBroker = null;
			Ramco.VW.RT.Web.Core.IScreenObjectLauncher oScreenObjectLauncher = null;
			Ramco.VW.RT.Web.Core.IMessage oMessageManager = null;
			Ramco.VW.RT.Web.Core.IContext oContextObject = null;
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager = null;
			

			// Any exception thrown in the body ends in the catch below, which reports it and
			// returns false instead of letting it propagate. That covers exceptions from a hook, a
			// service call, a session lookup or a link call.
			try
			{
				// This is the first hook point; it runs before the context resets and before the
				// session lookup. It receives sTargetURL as out, so when it runs it assigns the
				// URL, but most cases overwrite that value later.
				if (bActEx == true )
				{
					objActEx.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems);
				}

				// While bCE is set, the control-extension link id in context is cleared at the
				// start of every event, whatever its name. The tskstdclink case is the one that
				// hands control to oCE.
				if (bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}

				// The dynamic event name is cleared at the start of every event while bLink is
				// set. Only the tskstdlink case writes it again, from the selected-link control,
				// just before running the dynamic link.
				if (bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				
				// Each link case assigns its own handle before using it. bSucReturn is false again
				// here, so a case that breaks before setting it reports failure.
				iLinkInstanceId = 0;
				bSucReturn = false;

				// The session manager is read from the ASP.NET session under the key
				// "SessionManager". If the entry is missing, the cast yields null and the next
				// call throws. An entry of another type throws on the cast, and a missing
				// HttpContext or Session throws too. All of these land in the catch and return
				// false.
				oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// The data broker registers the links and their parameter mappings. The launcher
				// turns a target component and screen into the URL returned in sTargetURL. In this
				// method the message object is only handed to the hooks.
				oDataBroker = oSessionManager.GetDataBroker();
				oScreenObjectLauncher = oSessionManager.GetScreenObjectLauncher();
				oMessageManager = oSessionManager.GetMessageObject();
				Ramco.VW.RT.Web.Core.IReportManager oReportManager = (Ramco.VW.RT.Web.Core.IReportManager)oSessionManager.GetContextObject();
				// The context object is where every named case records SCT_LASTTASK_TYPE before
				// doing anything else. The recorded value is LINK, UI, TRANS or HELP depending on
				// the group.
				oContextObject = oSessionManager.GetContextObject();

				// A C# string switch compares names ordinally, so an event name must match
				// exactly, letter case included. Every name not listed goes to default.
				switch (sEventName)
				{
					// The report link runs no service and no hook beyond PerformTask_Start. It
					// fills the report parameters and opens the report screen, and returns true
					// whenever none of its calls throws.
					case "tskstdezreport":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// The link is registered before the parameters are computed; the three
						// SubscribeData calls below attach to this handle.
						iLinkInstanceId = oDataBroker.SubscribeLink("galnelor", "ims_rm_ici_ui", "ezreports", "ezreports", "12429");

                        // PopulateReportParameter takes this screen, sEventDetails and fixed name
                        // arguments. It returns the report id, the parameter value and the path
                        // through its three out parameters.
                        oReportCtrl.PopulateReportParameter(this, "NCDCN", "galnelor", "ims_rm_ici_ui", sEventDetails, out sp_outparamreportid, out sp_outparamreportparamvalue, out sp_outparamreportpath);
						// The three values are written into screen controls. The INPUT mappings
						// below name these same controls, so this gives them data to pass to the
						// report screen.
						this.m_contxtreportid.SetControlValue("txtreportid", sp_outparamreportid);
						this.m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sp_outparamreportparamvalue);
						this.m_contxtreportpath.SetControlValue("txtreportpath", sp_outparamreportpath);

						// Each INPUT mapping sends one control value to the named parameter of the
						// linked screen, and none of the three values comes back. The false
						// argument and the trailing pair of control names follow the shape used by
						// every mapping in this method.
						oDataBroker.SubscribeData(iLinkInstanceId, "reportid", Ramco.VW.RT.Web.Core.FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtreportid", "txtreportid");
						oDataBroker.SubscribeData(iLinkInstanceId, "reportparamvalue", Ramco.VW.RT.Web.Core.FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtreportparamvalue", "txtreportparamvalue");
						oDataBroker.SubscribeData(iLinkInstanceId, "reportpath", Ramco.VW.RT.Web.Core.FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtreportpath", "txtreportpath");
                        // The URL from LaunchScreenObject replaces any value PerformTask_Start
                        // wrote, and nothing later in this case changes it.
                        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ezreports", "ezreports", "galnelor", "ims_rm_ici_ui", sControlID);
						// Success is set without a check, because this case has no service result
						// or hook flag to inspect.
						bSucReturn = true;
						break;
					// This service-only case is tagged UI. It stores the tag, runs three hooks
					// around ExecuteService and returns the service result. It subscribes no link
					// and launches nothing, so sTargetURL is empty when bActEx is off, and
					// otherwise is whatever the last hook wrote. The same shape repeats in the
					// following cases, which differ only in the service name and in the stored
					// tag.
					case "cdcmcreenacccoeui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						// Only the UI and TRANS cases run this After_Context hook; the HELP and
						// LINK cases below go straight to the before-service hook. It runs after
						// the task type is stored, so a hook can read the tag.
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							// The before-service hook gets sTargetURL as out, so its value
							// replaces the one After_Context wrote.
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						// ExecuteService is called with the service name for this event, and its
						// bool result becomes the provisional task result.
						bSucReturn = ExecuteService(@"cdcmcreensracccoe");

						if (bActEx == true)
						{
							// The after-service hook receives bSucReturn by ref, so it can turn a
							// failed service into success or the reverse. Its out sTargetURL is
							// the last write to the URL in this case.
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						// Whether the service failed or the hook cleared the flag, the case ends
						// here with false. Reaching the next line means the flag is already true.
						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, here running
					// cdcmcreensraccoun.
					case "cdcmcreenaccounui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensraccoun");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This case is tagged TRANS instead of UI; the tag is its only difference from
					// the UI cases. It runs cdcmcreensrcomput with the same three hooks and
					// returns the service result.
					case "cdcmcreencomputtr":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrcomput");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrdestac.
					case "cdcmcreendestacui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrdestac");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrdestco.
					case "cdcmcreendestcoui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrdestco");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrdestou.
					case "cdcmcreendestouui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrdestou");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrdestsu.
					case "cdcmcreendestsuui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrdestsu");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrdocume.
					case "cdcmcreendocumeui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrdocume");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrincopt.
					case "cdcmcreenincoptui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrincopt");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the second TRANS-tagged case, with the same flow as
					// cdcmcreencomputtr, running cdcmcreensrmainta.
					case "cdcmcreenmaintatr":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrmainta");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrmode1.
					case "cdcmcreenmode1ui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrmode1");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrrefere.
					case "cdcmcreenrefereui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrrefere");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrscheme.
					case "cdcmcreenschemeui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrscheme");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrsuppli.
					case "cdcmcreensuppliui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrsuppli");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the same UI-tagged, service-only flow, running cdcmcreensrusaged.
					case "cdcmcreenusagedui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrusaged");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This is the last UI-tagged, service-only case, running cdcmcreensrusagei.
					case "cdcmcreenusageiui":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						if (bActEx == true)
						{
							objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager, ref oScreenObjectLauncher, ref oDataBroker);
						}
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                                        ref oScreenObjectLauncher, ref oDataBroker);
						}
						bSucReturn = ExecuteService(@"cdcmcreensrusagei");

						if (bActEx == true)
						{
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						if (bSucReturn == false)
						{
							break;
						}

						bSucReturn = true;
						break;
					// This help case is tagged HELP and skips the After_Context hook. It runs its
					// service, and only if that succeeds does it register a link, map values and
					// open the help screen. Every help and link case below follows this shape,
					// with its own service, target screen and mappings.
					case "cdcmcreenacccoehp":
						oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						if (bActEx == true)
						{
							objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								ref oScreenObjectLauncher, ref oDataBroker);
						}
						// The help service runs before any link is made, so its outcome decides
						// whether the help screen opens at all.
						bSucReturn = ExecuteService(@"cdcmcreensr_hp_acccoe");

						if (bActEx == true)
						{
							// The after-service hook can flip bSucReturn, which decides whether
							// the help screen opens. With its ref oDataBroker and ref
							// oScreenObjectLauncher it can also change which objects register the
							// link and launch.
							objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
																		ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
						}

						// On failure the case stops before SubscribeLink, so no help screen is
						// opened and sTargetURL keeps what the hooks wrote.
						if (bSucReturn == false)
						{
							break;
						}
						// The link is registered against a target component, a screen and a fixed
						// numeric id string. cdcmcreendestachp uses the same target and the same
						// id.
						iLinkInstanceId = oDataBroker.SubscribeLink("galnelor", "ims_rm_ici_ui", "asopcoaaddcoa", "asopcoahlpcoajv", "137");
						// An InputOutput mapping sends the value to the help screen and takes the
						// chosen value back into grid mlgrid5. For the grid, the last argument is
						// a number string rather than a control name: "4" here, "6" in
						// cdcmcreendestachp.
						oDataBroker.SubscribeData(iLinkInstanceId, "accountcode", Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "4");
						// An OUTPUT mapping only brings a value back from the help screen, into
						// mlgrid5 at "16"; cdcmcreendestachp uses "18".
						oDataBroker.SubscribeData(iLinkInstanceId, "accountdescription", Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "mlgrid5", "16");
                        // The launched URL replaces whatever the hooks wrote. bSucReturn is still
                        // the true value left by the service, so the case returns true.
                        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("asopcoaaddcoa", "asopcoahlpcoajv", "galnelor", "ims_rm_ici_ui", sControlID);
						break;
	// This help flow runs cdcmcreensr_hp_analyi. It shares its target, link id and mapping names
	// with cdcmcreenanalyshp; the two differ only in the mlgrid5 value.
	case "cdcmcreenanalyihp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_analyi");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		// Both analysis help cases link to the same target screen with the same id "1961".
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","abbvwaccsetlmt","abbvwanasubhlpmain","1961");
		// The grid value here is "14"; cdcmcreenanalyshp maps the same parameter with "11".
		oDataBroker.SubscribeData(iLinkInstanceId,"analysiscode",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","mlgrid5","14");
		// csou is sent INPUT-only from the hidden control hdnhdncsouinstance. The same mapping
		// appears in most of the help and link cases that follow.
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("abbvwaccsetlmt","abbvwanasubhlpmain","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_analys. It has the same target and mappings as the case
	// above, except that the grid value is "11".
	case "cdcmcreenanalyshp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_analys");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","abbvwaccsetlmt","abbvwanasubhlpmain","1961");
		oDataBroker.SubscribeData(iLinkInstanceId,"analysiscode",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","mlgrid5","11");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("abbvwaccsetlmt","abbvwanasubhlpmain","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_costce. It pairs with cdcmcreencostcnhp: both have the
	// same target and id "334519" and map costcenterml to mlgrid5, at "10" here and at "13" there.
	case "cdcmcreencostcehp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_costce");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","csethlpccoth","csethlpccothhpmain","334519");
		// The value goes out to the help screen and the chosen value comes back into mlgrid5 at
		// "10".
		oDataBroker.SubscribeData(iLinkInstanceId,"costcenterml",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","mlgrid5","10");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("csethlpccoth","csethlpccothhpmain","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_costcn. It has the same link as the previous case, with
	// the grid value "13".
	case "cdcmcreencostcnhp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_costcn");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","csethlpccoth","csethlpccothhpmain","334519");
		oDataBroker.SubscribeData(iLinkInstanceId,"costcenterml",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","mlgrid5","13");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("csethlpccoth","csethlpccothhpmain","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_destac. It has the same target and id "137" as
	// cdcmcreenacccoehp, with grid values "6" and "18" in place of "4" and "16".
	case "cdcmcreendestachp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_destac");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","asopcoaaddcoa","asopcoahlpcoajv","137");
		// accountcode goes out to the help screen and comes back into mlgrid5 at "6".
		oDataBroker.SubscribeData(iLinkInstanceId,"accountcode",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","mlgrid5","6");
		// accountdescription only comes back, into mlgrid5 at "18".
		oDataBroker.SubscribeData(iLinkInstanceId,"accountdescription",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","mlgrid5","18");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("asopcoaaddcoa","asopcoahlpcoajv","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_destco. It has a single InputOutput mapping to a text
	// control and no grid or csou mapping.
	case "cdcmcreendestcohp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_destco");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","emodaddorgn","helponcompany","335103");
		// The company code text control both feeds the help screen and receives the value chosen
		// there.
		oDataBroker.SubscribeData(iLinkInstanceId,"companycode",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","txtdestcompanycode4","txtdestcompanycode4");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("emodaddorgn","helponcompany","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_destsu. It maps one text control both ways and fills a
	// display control from the help screen's ename output.
	case "cdcmcreendestsuhp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_destsu");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","supphlpsupp","supphlpsupphlp","5049");
		// ename is OUTPUT-only, so dspdestsuppliername4 is written from the help screen and never
		// sent to it.
		oDataBroker.SubscribeData(iLinkInstanceId,"ename",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","dspdestsuppliername4","dspdestsuppliername4");
		oDataBroker.SubscribeData(iLinkInstanceId,"suppliercodeml",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","txtdestsuppliercode4","txtdestsuppliercode4");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("supphlpsupp","supphlpsupphlp","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_docume. It links to screen inter_help_doc with id
	// "336581" and maps only the document number.
	case "cdcmcreendocumehp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_docume");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","galnelor","inter_help_doc","336581");
		// txtdocumentno2 is mapped both ways here. The three link cases below send the same
		// control INPUT-only.
		oDataBroker.SubscribeData(iLinkInstanceId,"mldocumentno",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","txtdocumentno2","txtdocumentno2");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("galnelor","inter_help_doc","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_incopt. It sends csou and maps the pay-term text control
	// both ways.
	case "cdcmcreenincopthp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_incopt");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		// The target component and screen have the same name here, "ptermhlp", and the link id is
		// "3900".
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ptermhlp","ptermhlp","3900");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
		oDataBroker.SubscribeData(iLinkInstanceId,"paytermcodemlt",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","txtincopayterm","txtincopayterm");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ptermhlp","ptermhlp","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This case is tagged LINK but follows the help flow: no After_Context hook, the service
	// first, then a link only on success. It sends txtdocumentno2 INPUT-only, so nothing is mapped
	// back into this screen.
	case "cdcmcreeninvacclk":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensrinvacc");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		// The target screen is cdcnaddaccinfomain with id "711". The next case uses the same
		// component with a different screen and id.
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","cdcnadddcn","cdcnaddaccinfomain","711");
		// The document number is sent under the name hdnnotenumber; the next case sends the same
		// control as cilboinvoiceno.
		oDataBroker.SubscribeData(iLinkInstanceId,"hdnnotenumber",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","txtdocumentno2","txtdocumentno2");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("cdcnadddcn","cdcnaddaccinfomain","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This LINK-tagged flow runs cdcmcreensrinvnot and, on success, opens cdcnadddcnnsum with id
	// "714", passing the document number INPUT-only.
	case "cdcmcreeninvnotlk":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensrinvnot");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","cdcnadddcn","cdcnadddcnnsum","714");
		oDataBroker.SubscribeData(iLinkInstanceId,"cilboinvoiceno",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","txtdocumentno2","txtdocumentno2");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("cdcnadddcn","cdcnadddcnnsum","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This LINK-tagged flow runs cdcmcreensrinvtax. On success it opens tcalsummary and passes
	// three INPUT-only values, none of which come back.
	case "cdcmcreeninvtaxlk":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensrinvtax");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","taxcalculation","tcalsummary","334409");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
		// The transaction type is read from the hidden control hdnhdnhiddencontrol1 and sent as
		// hdntrantype.
		oDataBroker.SubscribeData(iLinkInstanceId,"hdntrantype",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdnhiddencontrol1","hdnhdnhiddencontrol1");
		// The document number goes out a third time, here under the name transactionno.
		oDataBroker.SubscribeData(iLinkInstanceId,"transactionno",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","txtdocumentno2","txtdocumentno2");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("taxcalculation","tcalsummary","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_refere. It has the most mappings of any case: two OUTPUT,
	// three INPUT and one InputOutput.
	case "cdcmcreenreferehp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_refere");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ims_cdcnadddcn","helponreferencecode","335057");
		// The customer code and name are OUTPUT-only, so the two display controls are filled from
		// the help screen and are not sent to it.
		oDataBroker.SubscribeData(iLinkInstanceId,"custcode",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","dspcustomercode3","dspcustomercode3");
		oDataBroker.SubscribeData(iLinkInstanceId,"custname",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","dspcustomername3","dspcustomername3");
		// The finance book, the purpose and the scheme code are sent INPUT-only as context for the
		// help screen.
		oDataBroker.SubscribeData(iLinkInstanceId,"financebook",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","cmbfinancebook2","cmbfinancebook2");
		oDataBroker.SubscribeData(iLinkInstanceId,"purpose",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","dsppurpose","dsppurpose");
		// refcode is the one value that goes both ways, so txtreferencecode3 both feeds the help
		// screen and receives the chosen reference.
		oDataBroker.SubscribeData(iLinkInstanceId,"refcode",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","txtreferencecode3","txtreferencecode3");
		oDataBroker.SubscribeData(iLinkInstanceId,"schemecode",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","txtschemecode","txtschemecode");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ims_cdcnadddcn","helponreferencecode","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_scheme. It sends csou, maps the scheme code both ways and
	// fills the scheme name display from s_name.
	case "cdcmcreenschemehp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_scheme");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","scheme_mas","scheme_help","336772");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
		oDataBroker.SubscribeData(iLinkInstanceId,"s_code",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","txtschemecode","txtschemecode");
		oDataBroker.SubscribeData(iLinkInstanceId,"s_name",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","dspschemename","dspschemename");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("scheme_mas","scheme_help","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_usaged. It shares target "ard_1addhlpusg" and id "249"
	// with cdcmcreenusageihp. Its grid values are "18", "6" and "5", against "16", "4" and "3"
	// there.
	case "cdcmcreenusagedhp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_usaged");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ard_1addaddlac","ard_1addhlpusg","249");
		// Both the account description and the account number are OUTPUT-only, written into
		// mlgrid5 at "18" and "6".
		oDataBroker.SubscribeData(iLinkInstanceId,"accountdesc",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","mlgrid5","18");
		oDataBroker.SubscribeData(iLinkInstanceId,"accountno",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","mlgrid5","6");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
		// usageid is the only grid value sent out; it comes back into mlgrid5 at "5".
		oDataBroker.SubscribeData(iLinkInstanceId,"usageid",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","mlgrid5","5");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ard_1addaddlac","ard_1addhlpusg","galnelor","ims_rm_ici_ui",sControlID);
		break;
	// This help flow runs cdcmcreensr_hp_usagei. It has the same mappings as cdcmcreenusagedhp,
	// with the grid values "16", "4" and "3".
	case "cdcmcreenusageihp":
		oContextObject.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
		if(bActEx == true)
		{
			objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
				ref oScreenObjectLauncher, ref oDataBroker);
		}
		bSucReturn = ExecuteService(@"cdcmcreensr_hp_usagei");

		if(bActEx == true)
		{
			objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
														  ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
		}

		if(bSucReturn == false)
		{
		break;
		}
		iLinkInstanceId = oDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ard_1addaddlac","ard_1addhlpusg","249");
		oDataBroker.SubscribeData(iLinkInstanceId,"accountdesc",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","mlgrid5","16");
		oDataBroker.SubscribeData(iLinkInstanceId,"accountno",Ramco.VW.RT.Web.Core.FlowAttribute.OUTPUT,false,"ims_rm_ici_ui","mlgrid5","4");
		oDataBroker.SubscribeData(iLinkInstanceId,"csou",Ramco.VW.RT.Web.Core.FlowAttribute.INPUT,false,"ims_rm_ici_ui","hdnhdncsouinstance","hdnhdncsouinstance");
		oDataBroker.SubscribeData(iLinkInstanceId,"usageid",Ramco.VW.RT.Web.Core.FlowAttribute.InputOutput,false,"ims_rm_ici_ui","mlgrid5","3");
        sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ard_1addaddlac","ard_1addhlpusg","galnelor","ims_rm_ici_ui",sControlID);
		break;
					
					// This generic control-extension event runs no service. The outcome depends on
					// bCE: either oCE handles the task, or the end hook runs and the task
					// succeeds.
					case "tskstdclink":
						
						// The URL is reset here, which discards anything PerformTask_Start wrote
						// for this event.
						sTargetURL = string.Empty;
						if (bCE == true)
						{
							// With control extensions on, oCE.ExecuteCETask supplies both the
							// result and the URL, and PerformTask_End does not run on this path.
							bSucReturn = oCE.ExecuteCETask(this, "galnelor", "ims_rm_ici_ui", sControlID, sEventDetails, out sTargetURL);
						}
						else
						{
							// PerformTask_End runs only here, in tskstdlink and in default, and
							// only when the event is not handed off. The next line sets bSucReturn
							// to true after it returns, so the URL the hook writes survives but
							// its flag does not.
							if (bActEx == true)
							{
								objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL,ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                         ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
							}

							bSucReturn = true;
						}
						break;

					// This is the generic dynamic-link event. It either runs the link chosen in
					// itk_select_link or falls through to the end hook with success.
					case "tskstdlink":
						// As in tskstdclink, the URL from PerformTask_Start is dropped before
						// either branch runs.
						sTargetURL = string.Empty;
						
						if (bLink == true)
						{							
							// The selected link's value is read from control itk_select_link_hv
							// and stored as ICT_DYNAMIC_EVENTNAME before the link runs, so it
							// replaces the empty value set at the start of the method.
							SetContextValue("ICT_DYNAMIC_EVENTNAME", this.m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							// The same control value is read again and passed as the link to run.
							// ExecuteDynamicLinkTask returns the result and writes the URL.
							bSucReturn = oDlink.ExecuteDynamicLinkTask("galnelor", "ims_rm_ici_ui", sControlID, this.m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, out sTargetURL);
						}
						else
						{
							if (bActEx == true)
							{
								objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL,ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                         ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
							}

							bSucReturn = true;
						}
						break;
					
					// This branch receives every event name not listed above, including those
					// differing only in letter case.
					default:
						
						// When iEDKEIExists is set, the base class implementation handles the
						// event and supplies both the result and the URL.
						if (iEDKEIExists == true)
						{
							bSucReturn = base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
						}
						else
						{
							// Otherwise, an unrecognised event runs the end hook and is reported
							// as successful. When bActEx is off, the URL is still empty.
							if (bActEx == true)
							{
								objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL,ref htContextItems, ref oContextObject, ref oSessionManager, ref oMessageManager,
								                         ref oScreenObjectLauncher, ref oDataBroker, ref bSucReturn);
							}

							// Success is set after the hook, whatever the hook left in bSucReturn.
							bSucReturn = true;
						}
						break;
				} //End of Switch Case
			}
			catch (Exception exception)
			{
				// The error hook runs before the message is built. It gets the exception by ref
				// and sTargetURL as out, so when bActEx is on the URL returned after a failure is
				// whatever this hook writes.
				if (bActEx == true)
				{
					objActEx.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref exception);
				}

				// The message names this screen, quotes the three arguments and carries the code
				// "ILBO0009" with the exception's text. The text is read after the hook, so a hook
				// that replaces the exception changes what is reported.
				FillMessageObject("ims_rm_ici_ui : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);

				// The result is false after any exception. Work done before the throw, such as a
				// link subscription or a service call, is not undone in this method.
				bSucReturn = false;
			}
			// This is the method's single exit; every case, including the catch, reaches it with
			// bSucReturn and sTargetURL assigned.
			return bSucReturn;
		}

    }
}

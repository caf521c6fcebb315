/*
 * Completes this screen's asynchronous tasks, copies incoming screen XML into its control fields
 * and runs the pre-processing steps. EndPerformTask takes a finished request and branches on its
 * task name. It either ends a service call, ends a screen launch and records its target URL, or
 * runs a control-extension or dynamic-link task. UpdateScreenData walks the child nodes of the
 * screen XML and hands each one to the control field whose name matches its n attribute.
 * PreProcess1 transfers data toward the client, PreProcess2 (or its
 * BeginPreProcess2/EndPreProcess2 pair) runs service cdcmcreensrinit, and PreProcess3 runs
 * cdcmcreensrfet. Each step calls objActEx hooks when bActEx is set, and defers to the base class
 * when iEDKEIExists is set.
 */
using System;
using System.Transactions;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;
namespace galnelor
{
	internal sealed partial class ims_rm_ici_ui : CILBO
	{

		/// <summary>
		/// Completes the request carried by ar and returns whether the caller should carry on. A
		/// false result comes from a service branch whose outcome ends up false, from a failed
		/// extension or link task, or from any exception caught below, which is reported through
		/// the message object rather than thrown.
		/// </summary>
		public override bool EndPerformTask(IAsyncResult ar)
		{
			Ramco.VW.RT.AsyncResult.VWAsyncResult vwAR=null;
			Ramco.VW.RT.State.VWRequestState reqState=null;
			// The request state travels as the async result's AsyncState. The switch reads its
			// task name, and the error report reads its control, event name and event details.
			vwAR=ar as Ramco.VW.RT.AsyncResult.VWAsyncResult;
			reqState=vwAR.AsyncState as Ramco.VW.RT.State.VWRequestState;
			try
			{
				// Both context values are blanked before dispatch whenever their feature is on, so
				// the tskstdclink and tskstdlink branches start from an empty value. The
				// tskstdlink branch writes ICT_DYNAMIC_EVENTNAME again before running its link.
				if(bCE){SetContextValue("ICT_CONTROLEXT_LINKID",String.Empty);}
				if(bLink){SetContextValue("ICT_DYNAMIC_EVENTNAME",String.Empty);}
				Ramco.VW.RT.State.VWResponseState respState=null;
				// Starts false. Only the service branches set it from EndExecuteService, so the
				// screen-launch branches hand the hook this initial false.
				bool bContinue=false;
				// The session manager is read from the ASP.NET session under the key
				// SessionManager. The broker, launcher, message and context objects taken from it
				// are passed by ref to the extension hooks, so a hook can replace them for the
				// rest of this call.
				Ramco.VW.RT.Web.Core.ISessionManager localSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker iDB=localSessionManager.GetDataBroker();
				IScreenObjectLauncher iSOL=localSessionManager.GetScreenObjectLauncher();
				IMessage messageObject=localSessionManager.GetMessageObject();
				IReportManager iReport=(IReportManager)localSessionManager.GetContextObject();
				IContext iContext=localSessionManager.GetContextObject();

				// Branches that launch a screen write the launched screen's address into this
				// response state as its TargetURL.
				respState=vwAR.ResponseState;
				// Task names are matched exactly. Apart from the report, link and default cases,
				// every branch repeats one of two bodies: a service completion or a screen-launch
				// completion.
				switch(reqState.TaskName)
				{
					// Ends the report launch without setting the response's target URL, and
					// reports success.
					case "tskstdezreport":
						iSOL.EndLaunchScreenObject(ar); 
						return true;
					// Service branches: EndExecuteService gives the outcome, the hook may
					// overwrite it through its ref argument, and the final value is what the
					// method returns. For example, a service that returns true followed by a hook
					// that sets bContinue to false makes the method return false.
					case "cdcmcreenacccoeui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenaccounui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreencomputtr":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreendestacui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreendestcoui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreendestouui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreendestsuui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreendocumeui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenincoptui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenmaintatr":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenmode1ui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenrefereui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenschemeui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreensuppliui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenusagedui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					case "cdcmcreenusageiui":
						bContinue=EndExecuteService(ar);
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						if(!bContinue){return false;}
						return true;
					// Screen-launch branches: the hook runs first, with bContinue still false, and
					// then EndLaunchScreenObject supplies the launched screen's URL as the
					// response target. These branches return true whatever the hook left in
					// bContinue.
					case "cdcmcreenacccoehp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreenanalyihp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreenanalyshp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreencostcehp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreencostcnhp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreendestachp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreendestcohp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreendestsuhp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreendocumehp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreenincopthp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					// The branches ending in lk use the same launch body as the hp branches, with
					// the hook before the launch is ended.
					case "cdcmcreeninvacclk":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreeninvnotlk":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreeninvtaxlk":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreenreferehp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreenschemehp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreenusagedhp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "cdcmcreenusageihp":
						if(bActEx){ objActEx.EndPerformTask_After_ExecuteService(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
						respState.TargetURL=iSOL.EndLaunchScreenObject(ar); 
						return true;
					case "tskstdclink":
						string sTargetUrl=String.Empty;
						// The target URL is replaced only when control extension is active, and the
						// task's status is then the result; otherwise the response keeps whatever
						// target it already had and the task reports success.
						if(bCE){bool bStatus=oCE.ExecuteCETask(this,"galnelor","ims_rm_ici_ui",reqState.Control,reqState.EventDetails, out sTargetUrl);respState.TargetURL=sTargetUrl;return bStatus;}
						return true;
					case "tskstdlink":
						// Filled only through the out argument of ExecuteDynamicLinkTask. When
						// dynamic links are off it stays empty and is never used.
						string sLinkTargetUrl=String.Empty;
						if(bLink){
							// The hidden value of the select-link control is stored in context as
							// the dynamic event name and also passed as the link to run. The link
							// task's out URL becomes the response target and its status becomes
							// the return value.
							SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bool bStatus=oDlink.ExecuteDynamicLinkTask("galnelor","ims_rm_ici_ui",reqState.Control, m_conitk_select_link.GetControlValue("itk_select_link_hv"),String.Empty, out sLinkTargetUrl);
							respState.TargetURL=sLinkTargetUrl;
							return bStatus;
						}
						// With dynamic links off, the response keeps whatever target it had and
						// the task counts as successful.
						return true;
					default:
						// Any other task name goes to the base class when iEDKEIExists is set.
						// Otherwise the end hook runs and true is returned, so an unrecognised
						// task name never fails here.
						if (iEDKEIExists)
						{
							return base.EndPerformTask(ar);
						}
						else
						{
							if(bActEx){ objActEx.EndPerformTask_End(ar,ref htContextItems,ref iContext,ref localSessionManager,ref messageObject,ref iSOL, ref iDB, ref bContinue); }
							return true;
						}
				}

			}
			catch(Exception localException)
			{
				// The hook receives the exception by ref before it is reported. Unlike the other
				// methods in this class, the failure is not rethrown. The control, event name and
				// event details are recorded under code ILBO0009 and false is returned, so the
				// caller sees an ordinary unsuccessful task.
				if(bActEx){ objActEx.EndPerformTask_ErrHdlr(ar,ref htContextItems,ref localException); }
				FillMessageObject("ims_rm_ici_ui : PerformTask(sControlID = \""+reqState.Control+"\",  sEventName = \""+reqState.EventName+"\", sEventDetails = \""+reqState.EventDetails+"\")","ILBO0009", localException.Message);
				return false;
			}
		} // End of EndPerformTask

		/// <summary>
		/// Applies screen XML to this screen's controls. An empty tab name means the main screen,
		/// whose fc, ihsp and ivsp attributes are copied into context; any other tab name is first
		/// handed to the base class. In both cases, every child of the first child node is then
		/// routed to its control.
		/// </summary>
		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx){ objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems); }
				Ramco.VW.RT.Web.Core.ISessionManager localSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext iContext=localSessionManager.GetContextObject();

				string strCurrentTask=(string)iContext.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();
				if (sTabName == String.Empty)
				{
					if(bActEx){ objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems); }
					// All three attributes must be present on nodeScreenInfo. A missing one makes
					// the Attributes indexer return null, and reading its Value throws an
					// exception that is reported as ILBO0010 and rethrown.
					SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else{ base.UpdateScreenData(sTabName, nodeScreenInfo); };

				// Only the first child node is read. It holds one child per control, each named by
				// its n attribute, and the loop below runs for empty and non-empty tab names
				// alike.
				XmlNode nodeScreenProp = nodeScreenInfo.ChildNodes[0];

				XmlNode nodeScreenObject=null;
				// Children are visited in document order and are not checked for duplicates, so a
				// name that appears twice updates its control twice, with the later node applied
				// last.
				for (int i = 0; i < nodeScreenProp.ChildNodes.Count; i++)
				{
					nodeScreenObject = nodeScreenProp.ChildNodes[i];
					// Names are matched exactly and case-sensitively, and each case passes the
					// whole node to that control's UpdateControlData. Example: a node with n set
					// to txtduedate updates m_contxtduedate and nothing else.
					switch (nodeScreenObject.Attributes["n"].Value)
					{
						case "cmbaccountcode3":
							m_concmbaccountcode3.UpdateControlData(nodeScreenObject);
							break;
						case "cmbaddressid3":
							m_concmbaddressid3.UpdateControlData(nodeScreenObject);
							break;
						case "cmbbilltype2":
							m_concmbbilltype2.UpdateControlData(nodeScreenObject);
							break;
						case "cmbdestfb4":
							m_concmbdestfb4.UpdateControlData(nodeScreenObject);
							break;
						case "cmbdestou":
							m_concmbdestou.UpdateControlData(nodeScreenObject);
							break;
						case "cmbdocumentcategory2":
							m_concmbdocumentcategory2.UpdateControlData(nodeScreenObject);
							break;
						case "cmbdocumenttype2":
							m_concmbdocumenttype2.UpdateControlData(nodeScreenObject);
							break;
						case "cmbfinancebook2":
							m_concmbfinancebook2.UpdateControlData(nodeScreenObject);
							break;
						case "cmbgenerationtype":
							m_concmbgenerationtype.UpdateControlData(nodeScreenObject);
							break;
						case "cmbincoautoadjust":
							m_concmbincoautoadjust.UpdateControlData(nodeScreenObject);
							break;
						case "cmbincocurrency":
							m_concmbincocurrency.UpdateControlData(nodeScreenObject);
							break;
						case "cmbincoelecpay":
							m_concmbincoelecpay.UpdateControlData(nodeScreenObject);
							break;
						case "cmbincopaymethod":
							m_concmbincopaymethod.UpdateControlData(nodeScreenObject);
							break;
						case "cmbincopaymode":
							m_concmbincopaymode.UpdateControlData(nodeScreenObject);
							break;
						case "cmbincopayprcpoint":
							m_concmbincopayprcpoint.UpdateControlData(nodeScreenObject);
							break;
						case "cmbincopaypriority":
							m_concmbincopaypriority.UpdateControlData(nodeScreenObject);
							break;
						case "cmbmode":
							m_concmbmode.UpdateControlData(nodeScreenObject);
							break;
						case "cmbnumberingtype2":
							m_concmbnumberingtype2.UpdateControlData(nodeScreenObject);
							break;
						case "cmbsupplierctrlacccode4":
							m_concmbsupplierctrlacccode4.UpdateControlData(nodeScreenObject);
							break;
						case "dspacccodedesc4":
							m_condspacccodedesc4.UpdateControlData(nodeScreenObject);
							break;
						case "dspaccountcodedescription3":
							m_condspaccountcodedescription3.UpdateControlData(nodeScreenObject);
							break;
						case "dspcreatedby8":
							m_condspcreatedby8.UpdateControlData(nodeScreenObject);
							break;
						case "dspcreateddate8":
							m_condspcreateddate8.UpdateControlData(nodeScreenObject);
							break;
						case "dspcustomercode3":
							m_condspcustomercode3.UpdateControlData(nodeScreenObject);
							break;
						case "dspcustomername3":
							m_condspcustomername3.UpdateControlData(nodeScreenObject);
							break;
						case "dspdestcompanydescription":
							m_condspdestcompanydescription.UpdateControlData(nodeScreenObject);
							break;
						case "dspdestsuppliername4":
							m_condspdestsuppliername4.UpdateControlData(nodeScreenObject);
							break;
						case "dspdocumentdate2":
							m_condspdocumentdate2.UpdateControlData(nodeScreenObject);
							break;
						case "dspincoexchgrate":
							m_condspincoexchgrate.UpdateControlData(nodeScreenObject);
							break;
						case "dspincototinvamt":
							m_condspincototinvamt.UpdateControlData(nodeScreenObject);
							break;
						case "dspmodifiedby8":
							m_condspmodifiedby8.UpdateControlData(nodeScreenObject);
							break;
						case "dspmodifieddate8":
							m_condspmodifieddate8.UpdateControlData(nodeScreenObject);
							break;
						case "dsppropertno":
							m_condsppropertno.UpdateControlData(nodeScreenObject);
							break;
						case "dsppurpose":
							m_condsppurpose.UpdateControlData(nodeScreenObject);
							break;
						case "dspschemename":
							m_condspschemename.UpdateControlData(nodeScreenObject);
							break;
						case "dspstatus2":
							m_condspstatus2.UpdateControlData(nodeScreenObject);
							break;
						case "hdnctxt_language":
							m_conhdnctxt_language.UpdateControlData(nodeScreenObject);
							break;
						case "hdnctxt_ouinstance":
							m_conhdnctxt_ouinstance.UpdateControlData(nodeScreenObject);
							break;
						case "hdnctxt_role":
							m_conhdnctxt_role.UpdateControlData(nodeScreenObject);
							break;
						case "hdnctxt_service":
							m_conhdnctxt_service.UpdateControlData(nodeScreenObject);
							break;
						case "hdnctxt_user":
							m_conhdnctxt_user.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnbu":
							m_conhdnhdnbu.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdncc":
							m_conhdnhdncc.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdncsouinstance":
							m_conhdnhdncsouinstance.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnguid":
							m_conhdnhdnguid.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnhiddencontrol1":
							m_conhdnhdnhiddencontrol1.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnhiddencontrol2":
							m_conhdnhdnhiddencontrol2.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnlo":
							m_conhdnhdnlo.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnou":
							m_conhdnhdnou.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnrecloc":
							m_conhdnhdnrecloc.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdnsrcloc":
							m_conhdnhdnsrcloc.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhdntimestamp":
							m_conhdnhdntimestamp.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhiddencontrol1":
							m_conhdnhiddencontrol1.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhiddencontrol2":
							m_conhdnhiddencontrol2.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhiddencontrol3":
							m_conhdnhiddencontrol3.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhiddencontrol4":
							m_conhdnhiddencontrol4.UpdateControlData(nodeScreenObject);
							break;
						case "hdnhiddencontrol5":
							m_conhdnhiddencontrol5.UpdateControlData(nodeScreenObject);
							break;
						case "hdnprj_hdn_ctrl":
							m_conhdnprj_hdn_ctrl.UpdateControlData(nodeScreenObject);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nodeScreenObject);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nodeScreenObject);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nodeScreenObject);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nodeScreenObject);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nodeScreenObject);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nodeScreenObject);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nodeScreenObject);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nodeScreenObject);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nodeScreenObject);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nodeScreenObject);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nodeScreenObject);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nodeScreenObject);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nodeScreenObject);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nodeScreenObject);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nodeScreenObject);
							break;
						case "mlgrid5":
							m_conmlgrid5.UpdateControlData(nodeScreenObject);
							break;
						case "txtcomments4":
							m_contxtcomments4.UpdateControlData(nodeScreenObject);
							break;
						case "txtcustomernoteamount3":
							m_contxtcustomernoteamount3.UpdateControlData(nodeScreenObject);
							break;
						case "txtcustomernotedate3":
							m_contxtcustomernotedate3.UpdateControlData(nodeScreenObject);
							break;
						case "txtcustomernoteno3":
							m_contxtcustomernoteno3.UpdateControlData(nodeScreenObject);
							break;
						case "txtdestamt4":
							m_contxtdestamt4.UpdateControlData(nodeScreenObject);
							break;
						case "txtdestcompanycode4":
							m_contxtdestcompanycode4.UpdateControlData(nodeScreenObject);
							break;
						case "txtdestsuppliercode4":
							m_contxtdestsuppliercode4.UpdateControlData(nodeScreenObject);
							break;
						case "txtdocumentno2":
							m_contxtdocumentno2.UpdateControlData(nodeScreenObject);
							break;
						case "txtduedate":
							m_contxtduedate.UpdateControlData(nodeScreenObject);
							break;
						case "txtincoancdate":
							m_contxtincoancdate.UpdateControlData(nodeScreenObject);
							break;
						case "txtincocomment":
							m_contxtincocomment.UpdateControlData(nodeScreenObject);
							break;
						case "txtincopayterm":
							m_contxtincopayterm.UpdateControlData(nodeScreenObject);
							break;
						case "txtreferencecode3":
							m_contxtreferencecode3.UpdateControlData(nodeScreenObject);
							break;
						case "txtschemecode":
							m_contxtschemecode.UpdateControlData(nodeScreenObject);
							break;
						// This field has no m_con prefix but is dispatched the same way as the
						// others.
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nodeScreenObject);
							break;
						default:
							// An unknown name goes to the base class when iEDKEIExists is set.
							// Otherwise the throw ends the loop, so controls later in the list are
							// not updated. For nodes txtduedate, xyz and mlgrid5 in that order,
							// only txtduedate is applied before the error is reported as ILBO0010
							// and rethrown.
							if (iEDKEIExists)
							{
								 base.UpdateControlData(nodeScreenObject);
							}
							else
							{
								 throw new Exception("Invalid ControlID");
							}
							break;
					}
				}
				// The end hook runs only when every node was dispatched without an exception.
				if(bActEx){ objActEx.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems); }
			}
			catch(Exception localException)
			{
				if(bActEx){ objActEx.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref localException); }
				// The report includes the tab name and the full outer XML of nodeScreenInfo. The
				// rethrown exception keeps the original message and carries the original exception
				// as its inner exception.
				FillMessageObject("ims_rm_ici_ui : UpdateScreenData(sTabName = \""+sTabName+"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml+"\")","ILBO0010", localException.Message);
				throw new Exception(localException.Message, localException);
			}
		} // End of UpdateScreenData

		/// <summary>
		/// Clears saved control state and transfers data toward the client. It then returns true,
		/// or the base class's result when iEDKEIExists is set.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				// ctrlState may be null at this point, so it is cleared only when present.
				if (ctrlState!=null){ctrlState.Clear();}
				if(bActEx){ objActEx.PreProcess1_Start(ref htContextItems); }
				// Any exception from reading the session, getting the broker or running the
				// transfer is discarded. The end hook and the return below still run, and nothing
				// is reported for that failure.
				try
				{
					Ramco.VW.RT.Web.Core.ISessionManager localSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
					IDataBroker iDB=localSessionManager.GetDataBroker();
					// The transfer direction is TO_CLIENT, and the same two names used by the
					// extension and link calls above identify the screen.
					iDB.Transfer(TransferDirection.TO_CLIENT, "galnelor", "ims_rm_ici_ui");
				}
				catch(Exception){}
				if(bActEx){ objActEx.PreProcess1_End(ref htContextItems); }
				// This flag decides whether the base PreProcess1 result is returned or the step
				// simply succeeds.
				if (iEDKEIExists)
				{
					return base.PreProcess1();
				}
				else{ return true; }
			}
			catch(Exception localException)
			{
				// Only exceptions from the hooks or the base call reach here, since the transfer's
				// own exceptions are discarded above. They are reported as ILBO0011 and rethrown
				// with the original as inner exception.
				if(bActEx){ objActEx.PreProcess1_ErrHdlr(ref htContextItems,ref localException); }
				FillMessageObject("ims_rm_ici_ui : PreProcess1()","ILBO0011", localException.Message);
				throw new Exception(localException.Message, localException);
			}
		} // End of PreProcess1

		/// <summary>
		/// Synchronous form of the second step: runs service cdcmcreensrinit, then the
		/// after-service and end hooks, then optionally the base step. Its result is the service's
		/// outcome unless the base replaces it.
		/// </summary>
		public override bool PreProcess2()
		{
			bool bContinue=false;
			try
			{
				if(bActEx){ objActEx.PreProcess2_Start(ref htContextItems); }
				Ramco.VW.RT.Web.Core.ISessionManager localSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker iDB=localSessionManager.GetDataBroker();
				bContinue=ExecuteService("cdcmcreensrinit");
				if(bActEx){ objActEx.PreProcess2_After_ExecuteService(ref htContextItems); }
				if(bActEx){ objActEx.PreProcess2_End(ref htContextItems); }
				// When iEDKEIExists is set, the base result replaces the service's, and the base
				// runs even after a false from the service. EndPreProcess2 instead calls the base
				// only after a successful service.
				if (iEDKEIExists)
				{
					bContinue= base.PreProcess2();
				}
				return bContinue;
			}
			catch(Exception localException)
			{
				if(bActEx){ objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref localException); }
				FillMessageObject("ims_rm_ici_ui : PreProcess2()","ILBO0012", localException.Message);
				throw new Exception(localException.Message, localException);
			}

		} // End of PreProcess2

		/// <summary>
		/// Asynchronous start of the second step. It stores the service name and a service-level
		/// transaction option on the request, then starts the call. The returned result is what
		/// EndPreProcess2 expects in order to finish the step.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, Ramco.VW.RT.State.VWRequestState reqState)
		{
			// Casting reqState to VWMsgRequest below throws if it is another request type. That
			// exception is reported as ILBO0012 and rethrown like any other.
			try
			{
				// PreProcess2_Start runs again in EndPreProcess2, so on the asynchronous path the
				// start hook is called once at each end.
				if(bActEx){ objActEx.PreProcess2_Start(ref htContextItems); }
				((Ramco.VW.RT.State.VWMsgRequest)reqState).ServiceName="cdcmcreensrinit";
				((Ramco.VW.RT.State.VWMsgRequest)reqState).TransactionScope=Ramco.VW.RT.State.TransactionOption.Service;
				return BeginExecuteService(cb, reqState);
			}
			catch(Exception localException)
			{
				if(bActEx){ objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref localException); }
				FillMessageObject("ims_rm_ici_ui : BeginPreProcess2()","ILBO0012", localException.Message);
				throw new Exception(localException.Message, localException);
			}
		} // End of BeginPreProcess2

		/// <summary>
		/// Finishes the call started by BeginPreProcess2. The service result decides whether the
		/// base step runs, and if it does, the base's result replaces it.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			bool bContinue=false;
			try
			{
				if(bActEx){ objActEx.PreProcess2_Start(ref htContextItems); }

               	Ramco.VW.RT.Web.Core.ISessionManager localSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
               	IDataBroker iDB=localSessionManager.GetDataBroker();

				bContinue=EndExecuteService(ar);

				if(bActEx){ objActEx.PreProcess2_After_ExecuteService(ref htContextItems); }
				// A false from EndExecuteService is returned without consulting the base class.
				if(bContinue && iEDKEIExists)
				{
					bContinue = base.EndPreProcess2(ar);
				}
				// Here the end hook runs after the base step, whereas PreProcess2 calls it before
				// the base.
				if(bActEx){ objActEx.PreProcess2_End(ref htContextItems); }
				return bContinue;
			}
			catch(Exception localException)
			{
				if(bActEx){ objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref localException); }
				// All three forms of the second step report under the same code ILBO0012, so only
				// the description text tells them apart.
				FillMessageObject("ims_rm_ici_ui : EndPreProcess2()","ILBO0012", localException.Message);
				throw new Exception(localException.Message, localException);
			}

		} // End of EndPreProcess2

		/// <summary>
		/// Runs service cdcmcreensrfet and returns its result. When iEDKEIExists is set, the base
		/// class's result is returned in its place, and the service's outcome is discarded.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bContinue=false;
			try
			{
				if(bActEx){ objActEx.PreProcess3_Start(ref htContextItems); }
				bContinue=ExecuteService("cdcmcreensrfet");
				if(bActEx){ objActEx.PreProcess3_After_ExecuteService(ref htContextItems); }
				if (iEDKEIExists)
				{
					return base.PreProcess3();
				}
				else
				{
					return bContinue;
				}
			}
			catch(Exception localException)
			{
				if(bActEx){ objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref localException); }
				// Reported as ILBO0013 and rethrown with the original exception kept as the inner
				// exception.
				FillMessageObject("ims_rm_ici_ui : PreProcess3()","ILBO0013", localException.Message);
				throw new Exception(localException.Message, localException);
			}
		} // End of PreProcess3

	} // End of Class ims_rm_ici_ui
}

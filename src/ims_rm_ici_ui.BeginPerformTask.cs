/*
 * Routes one asynchronous task request for the ims_rm_ici_ui activity to the work that task needs,
 * chosen by reqState.TaskName. Before the switch it calls the extension start hook when bActEx is
 * set, clears two context keys when their flags are set, and takes the data broker, screen
 * launcher, message and context objects from the session manager held in the ASP.NET session.
 * Service tasks, recorded as UI or TRANS, name a service on the request and hand off to
 * BeginExecuteService. Help and link tasks run a service synchronously, then subscribe a link to
 * another screen, map fields onto it, set the traversal and launch it. The report task fills three
 * report controls and launches the report screen without any service call, and an exception goes
 * to the extension error hook when enabled, is recorded as a message and is rethrown.
 */
#pragma warning disable 168
#pragma warning disable 219
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;

namespace galnelor
{
#region Class


		/// <summary>
		/// ILBO Class to process request for the Activity : ims_rm_ici_ui.
		/// </summary>
#endregion

	
	internal sealed partial class ims_rm_ici_ui : Ramco.VW.RT.Web.Core.CILBO
	{

		#region BeginPerformTask
		/// <summary>
		/// Used to execute the set of operations as an Asynchronous call for the ActivityId : ims_rm_ici_ui specific to Given Control
		/// </summary>
		/// <param name="cb">Asynchronous callback to be performed</param>
		/// <param name="reqState">VWRequestState / State of current LBO Request object</param>
		/// <returns>IAsyncResult</returns>
		public override IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
		{
			// These three values are filled by the report-parameter call in the "tskstdezreport"
			// branch through out arguments; every other branch leaves them empty.
			string strReportId = string.Empty;
            // Because PopulateReportParameter takes these as out arguments, it must assign them
            // before it returns, so the empty starting values only matter in branches that never
            // make that call.
            string strReportParamValue = string.Empty;
            string strReportPath = string.Empty;

			// Everything below runs inside this try, including the session lookups and casts, so
			// an exception from a cast, a null session object or a hook reaches the catch block,
			// which records a message before rethrowing.
			try
			{
						// The extension start hook runs before any context key is cleared or any
						// session object is read, and it gets htContextItems by reference, so it
						// can replace the table that the later hooks receive.
						if (bActEx)
				{
					objActEx.BeginPerformTask_Start(cb, reqState, ref htContextItems);
				}

				// When bCE is set, the control-extension link ID is reset to an empty string on
				// every request, whatever the task, so a value left by an earlier request is
				// cleared before this task runs.
				if (bCE)
		{
				 SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
		}
				// Both resets use the class's own SetContextValue, not objContext, and they happen
				// before the session objects below are fetched.
				if (bLink)
		{
				 SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty); 
		}

				// Holds the handle returned by SubscribeLink. Each SubscribeData call in a branch
				// passes that same handle, so SubscribeLink has to come first in every branch that
				// maps fields.
				long lDataReqID = 0;		
				// Receives the synchronous ExecuteService result in the help and link branches;
				// the service, report and default branches never set it.
				bool bResult = false; 				
				
			// The session manager is read from the ASP.NET session under the key "SessionManager".
			// If the key is absent the cast yields null and the next call throws, which lands in
			// the catch block; an object of another type gives an InvalidCastException instead.
			ISessionManager objSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];		
				
			// These objects are fetched once and shared by every branch. In the branches that call
			// extension hooks they are passed by reference, so a hook may swap in the objects used
			// after it.
			IDataBroker objDataBroker=objSession.GetDataBroker();
			IScreenObjectLauncher objAppLauncher=objSession.GetScreenObjectLauncher();
			IMessage objMessage=objSession.GetMessageObject();
			IReportManager objReport=(IReportManager)objSession.GetContextObject();
			// objContext is the object each branch uses to record SCT_LASTTASK_TYPE before doing
			// its own work.
			IContext objContext = objSession.GetContextObject();
			// The task name picks the branch by exact, case-sensitive match, and a null or unknown
			// name goes to default. Every branch returns, so nothing runs after the switch.
			switch (reqState.TaskName)
			{
			
				case "tskstdezreport" : 

		// The report branch marks the task as LINK. Unlike the other link branches, it calls no
		// extension hook and runs no service before it launches.
		objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");	
													// The handle from this subscription ties the three
													// report fields mapped below to the ezreports
													// screen.
													lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ezreports","ezreports", "12429");
		// The "NCDCN" argument and the event details select which report and parameter set are
		// resolved. The results come back through the three out strings declared at the top of the
		// method.
		oReportCtrl.PopulateReportParameter(this,@"NCDCN","galnelor","ims_rm_ici_ui",reqState.EventDetails, out strReportId, out strReportParamValue, out strReportPath);
		// The three resolved report values are stored in their controls before the data
		// subscriptions and the launch, so they are in place when the report screen opens.
		m_contxtreportid.SetControlValue("txtreportid",strReportId);
		m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",strReportParamValue);
		m_contxtreportpath.SetControlValue("txtreportpath",strReportPath);		
		// The direction INPUT means these values flow only into the report screen; nothing is copied
		// back when it closes.
		objDataBroker.SubscribeData(lDataReqID, "reportid", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtreportid", "txtreportid");
		objDataBroker.SubscribeData(lDataReqID, "reportparamvalue", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtreportparamvalue", "txtreportparamvalue");
		objDataBroker.SubscribeData(lDataReqID, "reportpath", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtreportpath", "txtreportpath");
		// SetTraversal names the target pair first and this activity second, the reverse of the
		// order given to SubscribeLink; every launching branch in this method follows the same
		// pattern.
		reqState.SetTraversal("ezreports", "ezreports", "galnelor", "ims_rm_ici_ui");
// The launcher receives the caller's callback, so completion is signalled through cb and the
// returned IAsyncResult rather than by this method.
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);	
			
			// Service branches record the task type, give the extension two hooks, name the
			// service on the request and start it asynchronously. Apart from the task-type value
			// and the service name, they are identical.
			case "cdcmcreenacccoeui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						// After_Context runs once the task type is recorded, so the hook already
						// sees SCT_LASTTASK_TYPE set for this task.
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
					
				if (bActEx)
					{
						// The ServiceName assignment below comes after this hook, so it overrides
						// any service name the hook may have put on reqState.
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}			
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensracccoe";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						// The cast to VWMsgRequest above assumes reqState is that subtype; if it
						// is not, an InvalidCastException goes to the catch block. Each service
						// runs with TransactionOption.eIndividualServiceBased, and its completion
						// flows back through cb.
						return BeginExecuteService(cb,reqState);

			case "cdcmcreenaccounui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensraccoun";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			// Records TRANS rather than UI as the task type. Apart from that value, this branch
			// runs the same hook and service steps as the UI branches.
			case "cdcmcreencomputtr" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrcomput";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreendestacui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrdestac";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreendestcoui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrdestco";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreendestouui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrdestou";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreendestsuui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrdestsu";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreendocumeui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrdocume";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreenincoptui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrincopt";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			// This is the second TRANS branch. Like cdcmcreencomputtr, it differs from the UI
			// branches only in the task type it records.
			case "cdcmcreenmaintatr" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrmainta";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreenmode1ui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrmode1";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreenrefereui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrrefere";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreenschemeui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrscheme";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreensuppliui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrsuppli";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreenusagedui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrusaged";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			case "cdcmcreenusageiui" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
					if (bActEx)
							{
						objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
		((VWMsgRequest)reqState).ServiceName = "cdcmcreensrusagei";
		((VWMsgRequest)reqState).TransactionScope = TransactionOption.eIndividualServiceBased ;
						return BeginExecuteService(cb,reqState);

			// Help branches mark the task as HELP and call only the Before_ExecuteService hook,
			// not After_Context. They run their service synchronously and open a help screen, with
			// its fields mapped onto this one, only when that service succeeds.
			case "cdcmcreenacccoehp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						// This hook gets objSession, objDataBroker and objAppLauncher by
						// reference, so any replacement it makes is the object used for the
						// failure result, the link and the launch below.
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				// ExecuteService runs to completion here, before any link exists, and its boolean
				// result decides whether the help screen opens at all.
				bResult=this.ExecuteService("cdcmcreensr_hp_acccoe");
				// On failure the method does not throw. It returns an IAsyncResult carrying a
				// generic exception, so the catch block and its message are skipped and no link or
				// launch happens.
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed")); 				
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","asopcoaaddcoa","asopcoahlpcoajv", "137");
		// The grid's column positions are passed as strings. Here the account code is read from
		// column "4" and written back to it (InputOutput), and the description is only written back, to
		// column "16". The account-code help on the destination side uses the same pair at "6" and
		// "18".
		objDataBroker.SubscribeData(lDataReqID, "accountcode", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "4");
		objDataBroker.SubscribeData(lDataReqID, "accountdescription", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "mlgrid5", "16");
		reqState.SetTraversal("asopcoaaddcoa", "asopcoahlpcoajv", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);	

			// The two analysis-code helps share one target screen and one link ID. They differ
			// only in the service run and the grid column they read and write back: 14 here, and
			// 11 in cdcmcreenanalyshp.
			case "cdcmcreenanalyihp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_analyi");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","abbvwaccsetlmt","abbvwanasubhlpmain", "1961");
		objDataBroker.SubscribeData(lDataReqID, "analysiscode", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "14");
		// csou is read from a hidden control and sent one way only, so the help screen cannot
		// write it back.
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		reqState.SetTraversal("abbvwaccsetlmt", "abbvwanasubhlpmain", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			case "cdcmcreenanalyshp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_analys");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","abbvwaccsetlmt","abbvwanasubhlpmain", "1961");
		objDataBroker.SubscribeData(lDataReqID, "analysiscode", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "11");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		reqState.SetTraversal("abbvwaccsetlmt", "abbvwanasubhlpmain", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The cost-center helps are paired the same way: one target and link ID, with column
			// 10 here and column 13 in cdcmcreencostcnhp, each sent and written back.
			case "cdcmcreencostcehp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_costce");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","csethlpccoth","csethlpccothhpmain", "334519");
		objDataBroker.SubscribeData(lDataReqID, "costcenterml", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "10");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		reqState.SetTraversal("csethlpccoth", "csethlpccothhpmain", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			case "cdcmcreencostcnhp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_costcn");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","csethlpccoth","csethlpccothhpmain", "334519");
		objDataBroker.SubscribeData(lDataReqID, "costcenterml", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "13");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		reqState.SetTraversal("csethlpccoth", "csethlpccothhpmain", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The destination-account help uses the same target and link ID as cdcmcreenacccoehp,
			// but it is mapped to grid columns 6 and 18 instead of 4 and 16.
			case "cdcmcreendestachp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_destac");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","asopcoaaddcoa","asopcoahlpcoajv", "137");
		objDataBroker.SubscribeData(lDataReqID, "accountcode", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "6");
		objDataBroker.SubscribeData(lDataReqID, "accountdescription", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "mlgrid5", "18");
		reqState.SetTraversal("asopcoaaddcoa", "asopcoahlpcoajv", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// Unlike the grid helps, this one maps a single plain text control. It sends the
			// destination company code and accepts the chosen code back.
			case "cdcmcreendestcohp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_destco");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","emodaddorgn","helponcompany", "335103");
		objDataBroker.SubscribeData(lDataReqID, "companycode", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "txtdestcompanycode4", "txtdestcompanycode4");
		reqState.SetTraversal("emodaddorgn", "helponcompany", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			case "cdcmcreendestsuhp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_destsu");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","supphlpsupp","supphlpsupphlp", "5049");
		// The supplier name is only written back (OUTPUT), while the supplier code is both sent and
		// returned.
		objDataBroker.SubscribeData(lDataReqID, "ename", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "dspdestsuppliername4", "dspdestsuppliername4");
		objDataBroker.SubscribeData(lDataReqID, "suppliercodeml", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "txtdestsuppliercode4", "txtdestsuppliercode4");
		reqState.SetTraversal("supphlpsupp", "supphlpsupphlp", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The document-number help targets a screen under the same first name as this
			// activity, galnelor. It sends the document-number text box and writes the chosen
			// number back into it.
			case "cdcmcreendocumehp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_docume");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","galnelor","inter_help_doc", "336581");
		objDataBroker.SubscribeData(lDataReqID, "mldocumentno", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "txtdocumentno2", "txtdocumentno2");
		reqState.SetTraversal("galnelor", "inter_help_doc", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The payment-term help sends csou one way, while txtincopayterm is both sent and
			// updated. The target uses the same name, ptermhlp, for both parts of its traversal.
			case "cdcmcreenincopthp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_incopt");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ptermhlp","ptermhlp", "3900");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		objDataBroker.SubscribeData(lDataReqID, "paytermcodemlt", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "txtincopayterm", "txtincopayterm");
		reqState.SetTraversal("ptermhlp", "ptermhlp", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The LINK branches pass the current document number one way (INPUT) to a linked screen.
			// Each target gives that number its own parameter name.
			case "cdcmcreeninvacclk" : 
			// Like the help branches, it runs a service first, and the linked screen is subscribed
			// and launched only when that service succeeds.
			objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensrinvacc");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","cdcnadddcn","cdcnaddaccinfomain", "711");
		objDataBroker.SubscribeData(lDataReqID, "hdnnotenumber", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtdocumentno2", "txtdocumentno2");
		reqState.SetTraversal("cdcnadddcn", "cdcnaddaccinfomain", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// It targets the same cdcnadddcn component as cdcmcreeninvacclk, but a different
			// screen and link ID, and it names the document number cilboinvoiceno instead of
			// hdnnotenumber.
			case "cdcmcreeninvnotlk" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensrinvnot");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","cdcnadddcn","cdcnadddcnnsum", "714");
		objDataBroker.SubscribeData(lDataReqID, "cilboinvoiceno", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtdocumentno2", "txtdocumentno2");
		reqState.SetTraversal("cdcnadddcn", "cdcnadddcnnsum", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The tax link sends three values, all INPUT: csou, a transaction type from
			// hdnhdnhiddencontrol1, and the document number as transactionno.
			case "cdcmcreeninvtaxlk" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensrinvtax");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","taxcalculation","tcalsummary", "334409");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		objDataBroker.SubscribeData(lDataReqID, "hdntrantype", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdnhiddencontrol1", "hdnhdnhiddencontrol1");
		objDataBroker.SubscribeData(lDataReqID, "transactionno", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtdocumentno2", "txtdocumentno2");
		reqState.SetTraversal("taxcalculation", "tcalsummary", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The reference-code help maps six fields. Finance book, purpose and scheme code are
			// only sent, customer code and name only come back, and the reference code goes both
			// ways. As a result, choosing a reference fills dspcustomercode3 and dspcustomername3
			// without either of them being sent.
			case "cdcmcreenreferehp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_refere");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ims_cdcnadddcn","helponreferencecode", "335057");
		objDataBroker.SubscribeData(lDataReqID, "custcode", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "dspcustomercode3", "dspcustomercode3");
		objDataBroker.SubscribeData(lDataReqID, "custname", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "dspcustomername3", "dspcustomername3");
		objDataBroker.SubscribeData(lDataReqID, "financebook", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "cmbfinancebook2", "cmbfinancebook2");
		objDataBroker.SubscribeData(lDataReqID, "purpose", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "dsppurpose", "dsppurpose");
		objDataBroker.SubscribeData(lDataReqID, "refcode", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "txtreferencecode3", "txtreferencecode3");
		objDataBroker.SubscribeData(lDataReqID, "schemecode", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "txtschemecode", "txtschemecode");
		reqState.SetTraversal("ims_cdcnadddcn", "helponreferencecode", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The scheme help sends csou, exchanges the scheme code both ways and returns the
			// scheme name into dspschemename. Because txtschemecode is also sent to the
			// reference-code help, the scheme picked here becomes part of what that help receives.
			case "cdcmcreenschemehp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_scheme");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","scheme_mas","scheme_help", "336772");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		objDataBroker.SubscribeData(lDataReqID, "s_code", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "txtschemecode", "txtschemecode");
		objDataBroker.SubscribeData(lDataReqID, "s_name", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "dspschemename", "dspschemename");
		reqState.SetTraversal("scheme_mas", "scheme_help", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// The usage helps return the account number and description as OUTPUT into the columns
			// the account helps write. Here that is columns 6 and 18, matching cdcmcreendestachp;
			// in cdcmcreenusageihp it is 4 and 16, matching cdcmcreenacccoehp. The usage ID is
			// always one column to the left of the account number, at 5 here.
			case "cdcmcreenusagedhp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_usaged");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ard_1addaddlac","ard_1addhlpusg", "249");
		objDataBroker.SubscribeData(lDataReqID, "accountdesc", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "mlgrid5", "18");
		objDataBroker.SubscribeData(lDataReqID, "accountno", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "mlgrid5", "6");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		objDataBroker.SubscribeData(lDataReqID, "usageid", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "5");
		reqState.SetTraversal("ard_1addaddlac", "ard_1addhlpusg", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// This help uses the same target and link ID as cdcmcreenusagedhp, shifted to columns
			// 3, 4 and 16, so a selected usage fills the account number and description of the
			// other account pair.
			case "cdcmcreenusageihp" : 
			objContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
				if (bActEx)
					{
						objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
					}
				bResult=this.ExecuteService("cdcmcreensr_hp_usagei");
				if(!bResult) return objSession.SetAsyncException(new Exception("Service failed"));
				lDataReqID=objDataBroker.SubscribeLink("galnelor","ims_rm_ici_ui","ard_1addaddlac","ard_1addhlpusg", "249");
		objDataBroker.SubscribeData(lDataReqID, "accountdesc", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "mlgrid5", "16");
		objDataBroker.SubscribeData(lDataReqID, "accountno", FlowAttribute.OUTPUT, false, "ims_rm_ici_ui", "mlgrid5", "4");
		objDataBroker.SubscribeData(lDataReqID, "csou", FlowAttribute.INPUT, false, "ims_rm_ici_ui", "hdnhdncsouinstance", "hdnhdncsouinstance");
		objDataBroker.SubscribeData(lDataReqID, "usageid", FlowAttribute.InputOutput, false, "ims_rm_ici_ui", "mlgrid5", "3");
		reqState.SetTraversal("ard_1addaddlac", "ard_1addhlpusg", "galnelor", "ims_rm_ici_ui");
return objAppLauncher.BeginLaunchScreenObject(cb, reqState);

			// tskstdclink has no body and falls through to tskstdlink. Both complete at once with
			// an empty response, running no service and no hook beyond the start hook, and they
			// leave SCT_LASTTASK_TYPE as it was.
			case "tskstdclink" : 
			
			case "tskstdlink" : 
								return objSession.SetAsyncCompleted(new VWResponseState());
			
			default :
						
					// Any other task name goes to the base class only when iEDKEIExists is set.
					// Otherwise the request completes with a null response, and only the steps
					// before the switch will have run.
					if(this.iEDKEIExists)
					{
						return base.BeginPerformTask(cb, reqState);
					}
				else
					{
						return objSession.SetAsyncCompleted(null);
					}
		} 
			}
			catch(Exception objEx)
			{
					// The error hook gets the exception by reference, so if it replaces objEx, the
					// replacement is what gets recorded and rethrown.
					if (bActEx)
					{
						objActEx.BeginPerformTask_ErrHdlr(cb,reqState, ref htContextItems,ref objEx);
					}
				// Records the control ID, event name and event details of the failed request under
				// code ILBO0009, together with the exception's message, before the exception
				// leaves the method.
				FillMessageObject(@"" + "ims_rm_ici_ui : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")" + "","ILBO0009","" + objEx.Message + "");
				// Rethrowing lets the caller still see the failure. Failures returned through
				// SetAsyncException in the branches above never reach this point.
				throw objEx;
			}
		} // BeginPerformTask Function Ends Here.
		#endregion


		} // Class Ends Here.
		#pragma warning restore 219
		#pragma warning restore 168
} // Namespace Ends Here.

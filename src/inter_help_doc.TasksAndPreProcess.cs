/*
 * Runs the task, screen-update, preprocessing and context-lookup stages of a screen object on a
 * web runtime, in both a synchronous form and a Begin/End asynchronous form. Most entry points
 * take the session manager from the HTTP session and get the data broker, screen launcher, message
 * object and context object from it. They then switch on a task, tab or control name. Whenever
 * bActEx is set, extension hooks on objActEx run at the start, around service calls and on error,
 * and they share htContextItems by reference. Errors are recorded through FillMessageObject with a
 * per-method code, and then the method either returns false or rethrows.
 */
using System; 
using System.Xml;
using System.Web;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.Web.Core;

using Plf.Ramco.WebCallout.Interface;

using Plf.Itk.Ramco.Callout;


using Plf.Ui.Ramco.Utility;
    
    namespace galnelor
    {
        internal sealed partial class inter_help_doc : CILBO
        {
        
        /// <summary>
        /// Runs the task named by sEventName synchronously and returns whether it succeeded.
        /// sTargetURL carries the URL of any screen or link target that was launched, and is empty
        /// otherwise. An event name not listed below goes to the base implementation only when
        /// iEDKEIExists is set; otherwise it falls through to the end hook and returns true.
        /// </summary>
        public override bool PerformTask(  String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
        {                
            // The out parameter must be assigned on every path. Starting it empty means tasks that
            // launch nothing report no target.
            sTargetURL=string.Empty;
                     
            string  sAPI_ReportId   =   string.Empty;
			string  sAPI_ReportParams   =   string.Empty;
			string  sAPI_ReportPath =   string.Empty;
                     
            long lDataReqID;
            bool bResult;
           
            IDataBroker objDataBroker;
            IScreenObjectLauncher objAppLauncher;
            IMessage objMessage;
            IContext objContext;
            ISessionManager objSession;
            
            
            try
            {
                            
                // The start hook runs before the context resets below, so it sees context values
                // as they were before this request touched them.
                if (bActEx)
      {
        objActEx.PerformTask_Start(sControlID, sEventName, sEventDetails,out sTargetURL, ref htContextItems);
      }
                //Perform Task Implementation of the default LBO.
                if ( bCE )
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);			
				}
				if ( bLink )
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
                lDataReqID = 0;
                bResult = false;
               
                // The session manager is stored under the key "SessionManager". A missing entry or
                // a wrong type makes one of the next calls or the cast throw, and the catch below
                // handles it.
                objSession = ( ISessionManager ) HttpContext.Current.Session["SessionManager"];
                objDataBroker = objSession.GetDataBroker( );
                objAppLauncher = objSession.GetScreenObjectLauncher( );			
                objMessage = objSession.GetMessageObject();
                IReportManager objReport = (IReportManager)objSession.GetContextObject(); //no need to implement if no reports
                objContext = objSession.GetContextObject( );
                
                switch (sEventName)
                {
                    // Report task: subscribes a link to the ezreports screen, fills three report
                    // fields from the event details, binds them to the link and launches the
                    // target screen.
                    case "tskstdezreport":
                        objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        
                        
                        // The request id returned here ties the three SubscribeData calls below to
                        // this link, so the link must be subscribed before them.
                        lDataReqID = objDataBroker.SubscribeLink("galnelor", "inter_help_doc", "ezreports", "ezreports", "12429");
                        
                        
                        // Derives the report id, parameter string and path from sEventDetails.
                        // They are written into the three text controls so the subscriptions below
                        // can read them by control name.
                        oReportCtrl.PopulateReportParameter(this, "NCDCN", "galnelor", "inter_help_doc", sEventDetails, out sAPI_ReportId, out sAPI_ReportParams, out sAPI_ReportPath);
                        m_contxtreportid.SetControlValue("txtreportid", sAPI_ReportId);
                        m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sAPI_ReportParams);
                        m_contxtreportpath.SetControlValue("txtreportpath", sAPI_ReportPath);
                        
                        // Each subscription maps a field name on the linked screen to a control on
                        // this screen, with INPUT as its flow attribute.
                        objDataBroker.SubscribeData( lDataReqID, "reportid", FlowAttribute.INPUT,false, "inter_help_doc", "txtreportid", "txtreportid");
                        objDataBroker.SubscribeData( lDataReqID, "reportparamvalue", FlowAttribute.INPUT,false, "inter_help_doc", "txtreportparamvalue", "txtreportparamvalue");
                        objDataBroker.SubscribeData( lDataReqID, "reportpath", FlowAttribute.INPUT,false, "inter_help_doc", "txtreportpath", "txtreportpath");
                        
                        
                        // Returns straight after the launch, so the end hook further down is not
                        // called for this task.
                        sTargetURL = objAppLauncher.LaunchScreenObject("ezreports", "ezreports", "galnelor", "inter_help_doc", sControlID);
                        return true;
                      
      
                    case "cdcmains1searchtr":
                        // Transaction task: the service cdcmains1srsearch runs between the context
                        // hook, the before-service hook and the after-service hook.
                        objContext.SetContextValue ( "SCT_LASTTASK_TYPE", "TRANS");
                            // These hooks take the context, session, message, launcher and broker
                            // as ref parameters, so the objects the hook hands back replace the
                            // ones fetched above.
                            if (bActEx)
      {
        objActEx.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
      }
										if (bActEx)
      {
        objActEx.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
      }
										// ExecuteService reports the service outcome as a bool.
										bResult = ExecuteService("cdcmains1srsearch");
										if (bActEx)
      {
        // The hook receives bResult as a ref parameter and can overturn the service outcome
        // before the check below.
        objActEx.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker, ref bResult);
      }
										// Both outcomes return at once, so PerformTask_End is not
										// called for this task.
										if ( !bResult )
										{
											return false;
										}
                    return true;
       
       
       
                    // Control-extension link: the work is done only when bCE is set. Otherwise the
                    // case breaks out and reaches the end hook with a true result.
                    case "tskstdclink":
                        sTargetURL=string.Empty;
                        if ( bCE )
                        {
                            bool bStatus;
                            bStatus  = oCE.ExecuteCETask (this,"galnelor", "inter_help_doc", sControlID, sEventDetails, out sTargetURL);
                            return bStatus;
						}
						break; 
         
       
                    case "tskstdlink":
                        sTargetURL=string.Empty; 
						if ( bLink )
						{
							// The selected link's hidden value "itk_select_link_hv" names the
							// dynamic event. It is stored in the context and also passed to
							// ExecuteDynamicLinkTask, which returns the status and the target URL.
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bool bStatus;
							bStatus  = oDlink.ExecuteDynamicLinkTask("galnelor", "inter_help_doc", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), String.Empty, out sTargetURL);
							return bStatus;
						}
			          
						break; 
                    // Any other event is passed to the base PerformTask only when iEDKEIExists is
                    // set, and its result is returned unchanged.
                    default : //EDKEmbedded event code relies on the base PerformTask 
                        if( iEDKEIExists )
				        {
					        return base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
				        }
                        break;
                }
            // Only three paths reach this point: tskstdclink without bCE, tskstdlink without
            // bLink, and unlisted events without iEDKEIExists. On all of them bResult is still
            // false when the hook receives it, yet the method returns true.
            if (bActEx)
      {
        objActEx.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker, ref bResult);
      }	
              return true;
            }
            catch(Exception objException)
            {
                // The error hook gets the exception by ref and may replace it. The recorded
                // message is taken from objException after the hook has run. The method then
                // returns false, so callers see a failure instead of an exception.
                if (bActEx)
      {
        objActEx.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref objException );      
      }
                FillMessageObject("inter_help_doc : PerformTask(sControlID = \"" +sControlID+"\",  sEventName = \""+sEventName+"\", sEventDetails = \""+sEventDetails+"\")","ILBO0009", objException.Message );
                return false;
            }
        }
        
        
        /// <summary>
        /// Asynchronous counterpart of PerformTask, keyed by reqState.TaskName. It returns the
        /// IAsyncResult that must later be passed to EndPerformTask, which completes the launch or
        /// service call and runs the link tasks.
        /// </summary>
        public override IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState)
        {            
 
            string	sAPI_ReportId	=	string.Empty;
			string	sAPI_ReportParams	=	string.Empty;
			string	sAPI_ReportPath	=	string.Empty;
            
            long lDataReqID;
            
            IDataBroker objDataBroker;
            IScreenObjectLauncher objAppLauncher;
            IMessage objMessage;
            IContext objContext;
            ISessionManager objSession;
            IAsyncResult objAsyncRes;
            
            try
            {
                
                if (bActEx)
      {
        // The same context resets and session lookups as in PerformTask follow. In this form the
        // control id, event name and event details travel in reqState.
        objActEx.BeginPerformTask_Start( cb,reqState, ref htContextItems);
      }
                //Perform Task Implementation of the default LBO.
                if ( bCE )
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);			
				}
				if ( bLink )
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
                lDataReqID = 0;
               
                objSession = ( ISessionManager ) HttpContext.Current.Session["SessionManager"];
                objDataBroker = objSession.GetDataBroker( );
                objAppLauncher = objSession.GetScreenObjectLauncher( );			
                objMessage = objSession.GetMessageObject();
                IReportManager objReport = (IReportManager)objSession.GetContextObject(); //no need to implement if no reports
                objContext = objSession.GetContextObject( );
                
                switch (reqState.TaskName)
                {
                    // Subscribes the report link in the same order as the synchronous form: link,
                    // control values, then data bindings.
                    case "tskstdezreport":
                        objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
                        
                        
                        lDataReqID = objDataBroker.SubscribeLink("galnelor", "inter_help_doc", "ezreports", "ezreports", "12429");
                        
                        
                        oReportCtrl.PopulateReportParameter(this, "NCDCN", "galnelor", "inter_help_doc", reqState.EventDetails, out sAPI_ReportId, out sAPI_ReportParams, out sAPI_ReportPath);
                        m_contxtreportid.SetControlValue("txtreportid", sAPI_ReportId);
                        m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sAPI_ReportParams);
                        m_contxtreportpath.SetControlValue("txtreportpath", sAPI_ReportPath);
                        
                        objDataBroker.SubscribeData( lDataReqID, "reportid", FlowAttribute.INPUT,false, "inter_help_doc", "txtreportid", "txtreportid");
                        objDataBroker.SubscribeData( lDataReqID, "reportparamvalue", FlowAttribute.INPUT,false, "inter_help_doc", "txtreportparamvalue", "txtreportparamvalue");
                        objDataBroker.SubscribeData( lDataReqID, "reportpath", FlowAttribute.INPUT,false, "inter_help_doc", "txtreportpath", "txtreportpath");
                        
                        
                        // The launch target is recorded in the request state, and
                        // BeginLaunchScreenObject reads it from there instead of taking the names
                        // as arguments.
                        reqState.SetTraversal("ezreports", "ezreports", "galnelor", "inter_help_doc"); 
                        objAsyncRes = objAppLauncher.BeginLaunchScreenObject(cb,reqState);
                        break;
                      
      
                    case "cdcmains1searchtr":
                        objContext.SetContextValue ( "SCT_LASTTASK_TYPE", "TRANS");
										if (bActEx)
      {
        objActEx.BeginPerformTask_After_Context(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
      }
										if (bActEx)
      {
        objActEx.BeginPerformTask_Before_ExecuteService(cb,reqState, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker);
      }
                    // The service name and transaction scope travel in reqState to
                    // BeginExecuteService. This task uses eIndividualServiceBased, while the
                    // preprocessing steps use Service.
                    reqState.ServiceName = "cdcmains1srsearch";  
					reqState.TransactionScope = TransactionOption.eIndividualServiceBased;
                    objAsyncRes = BeginExecuteService(cb,reqState);
                    
										break;
                    
                    
       
                    // Link tasks do no work here and complete at once with an empty response
                    // state. The control-extension or dynamic link runs in EndPerformTask, which
                    // puts its URL into that response state.
                    case "tskstdclink":
                        objAsyncRes = objSession.SetAsyncCompleted(new VWResponseState());
						break;
       
       
                    case "tskstdlink":
                        objAsyncRes = objSession.SetAsyncCompleted(new VWResponseState());
						break;
                    // Unlisted tasks go to the base when iEDKEIExists is set. Otherwise they
                    // complete at once with a null response state.
                    default : //EDKEmbedded event code relies on the base PerformTask 
                    if( iEDKEIExists )
				    {
					    objAsyncRes = base.BeginPerformTask(cb,reqState);
				    }
				    else
				    {
						objAsyncRes = objSession.SetAsyncCompleted(null);
				    }
                    return objAsyncRes;
                    
                }
              // Every case above assigns objAsyncRes before reaching this return, as the compiler
              // requires.
              return objAsyncRes ;
            }
            catch(Exception objException)
            {
                if (bActEx)
      {
        objActEx.BeginPerformTask_ErrHdlr( cb,reqState, ref htContextItems, ref objException );      
      }
                FillMessageObject("inter_help_doc : BeginPerformTask(sControlID = \"" +reqState.Control+"\",  sEventName = \""+reqState.EventName+"\", sEventDetails = \""+reqState.EventDetails+"\")","ILBO0009", objException.Message );
                // Rethrows after the message is recorded, so the caller gets no IAsyncResult to
                // end.
                throw objException;
            }
        }
        
        /// <summary>
        /// Finishes a task started by BeginPerformTask and returns its outcome. It must receive the
        /// same IAsyncResult that BeginPerformTask returned.
        /// </summary>
        public override bool EndPerformTask(IAsyncResult ar) 
        {
          VWAsyncResult vwRes = ar as VWAsyncResult;

            // The request state given to BeginPerformTask comes back as AsyncState, and supplies
            // the task name, the control and the event details.
            VWRequestState reqState = vwRes.AsyncState as VWRequestState;
            string sTargetURL=string.Empty;
            VWResponseState rs;
            bool bResult;
            
            IDataBroker objDataBroker;
            IScreenObjectLauncher objAppLauncher;
            IMessage objMessage;
            IContext objContext;
            ISessionManager objSession;
    
            
            try
            {   
	             
                 
                 if ( bCE )
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);			
				}
				if ( bLink )
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
                bResult = false;
               
                objSession =(ISessionManager)(HttpContext.Current.Session["SessionManager"]);
                objDataBroker = objSession.GetDataBroker( );
                objAppLauncher = objSession.GetScreenObjectLauncher( );					    
                objMessage = objSession.GetMessageObject();
                IReportManager objReport = (IReportManager)objSession.GetContextObject(); //no need to implement if no reports
                objContext = objSession.GetContextObject( ); 
                // The response state carries the link tasks' target URL back to the client.
                rs=vwRes.ResponseState;
                
                switch (reqState.TaskName)
                {      
      
                    case "tskstdezreport":
                        // Completes the ezreports launch started in BeginPerformTask and reports
                        // success without calling the end hook.
                        objAppLauncher.EndLaunchScreenObject(ar);
                        return true;
                      
      
                    case "cdcmains1searchtr":
										// Ends the search service. The after-service hook receives
										// bResult by ref and can change it before the check.
										bResult = EndExecuteService(ar);
               							if (bActEx)
      {
        objActEx.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker, ref bResult);
      }
										if ( !bResult )
										{
											return false;
										}
                	  	return true;
                      
       
                    // The control-extension task runs here, with the control id and event details
                    // taken from the request state.
                    case "tskstdclink":
                         sTargetURL=string.Empty;
						 if ( bCE )
                         {
                            bool bStatus;
							bStatus  = oCE.ExecuteCETask(this, "galnelor", "inter_help_doc", reqState.Control, reqState.EventDetails, out sTargetURL);  	
							// The URL from the control-extension task reaches the browser only
							// through the response state, and the task's status is the result.
							rs.TargetURL = sTargetURL;
							return bStatus;
						 }
						
						// Without bCE nothing runs, and the link task counts as successful.
						return true;
                         
       
                    case "tskstdlink":
                         sTargetURL=string.Empty;
						if ( bLink )
						{
							// Same dynamic-link steps as the synchronous form, except that the
							// target URL is stored in the response state.
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bool bStatus;
							bStatus  = oDlink.ExecuteDynamicLinkTask("galnelor", "inter_help_doc", reqState.Control, m_conitk_select_link.GetControlValue("itk_select_link_hv"), String.Empty, out sTargetURL);  	
							rs.TargetURL = sTargetURL;
							return bStatus;
						}
						
						return true;
                         
                    
                         
                    // Unlisted tasks are ended by the base when iEDKEIExists is set.
                    default : //EDKEmbedded event code relies on the base EndPerformTask 
                        if( iEDKEIExists )
				        {
					        return base.EndPerformTask( ar);
				        }
							break;
                }
                
                // Reached only by unlisted tasks when iEDKEIExists is false. bResult is still
                // false at this point, yet the method returns true.
                if (bActEx)
      {
        objActEx.EndPerformTask_End(ar, ref htContextItems, ref objContext, ref objSession, ref objMessage, ref objAppLauncher, ref objDataBroker, ref bResult);
      }	
              return true;
            }
            catch(Exception objException)
            {
                // As in PerformTask, errors are recorded and reported as false rather than
                // rethrown.
                if (bActEx)
      {
        objActEx.EndPerformTask_ErrHdlr(ar, ref htContextItems, ref objException );      
      }
                FillMessageObject("inter_help_doc : PerformTask(sControlID = \"" +reqState.Control+"\",  sEventName = \""+reqState.EventName+"\", sEventDetails = \""+reqState.EventDetails+"\")","ILBO0009", objException.Message );
                return false;
            }
        }
        
        /// <summary>
        /// Applies posted screen data. For the main tab, whose name is empty, three tab-level
        /// attributes are copied into the context. Then each control entry in the first child node
        /// is routed by its "n" attribute to the matching control's UpdateControlData.
        /// </summary>
        public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)        
        {              
            XmlNode nodeScreenControl;
            
            try
			{ 
      if (bActEx)
      {
        // The start hook gets sTabName and nodeScreenInfo by ref, so it can replace both before
        // they are used below.
        objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
      }
            ISessionManager objSessionMgr =(ISessionManager) HttpContext.Current.Session["SessionManager"];
			IContext objContext = objSessionMgr.GetContextObject();
      string sObjName = (String)objContext.GetContextValue("SCT_CURRENT_TASK");
				// Tab names are compared in lower case, and the empty name means the main tab. A
				// missing fc, ihsp or ivsp attribute makes the .Value access throw, which ends in
				// the catch.
				switch ( sTabName.ToLower() )
				{				
					case "":
							//TabInfo Update
              if (bActEx)
      {
        objActEx.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
      }
							SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
							SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
							SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
						break;
					default :
						// Other tabs are handed to the base, and then the control loop below still
						// runs for them.
						base.UpdateScreenData(sTabName, nodeScreenInfo);
						break;
				}
				// The first child of nodeScreenInfo must hold one child per control, each with an
				// "n" attribute. For example, an entry named "itk_text_01" goes to
				// m_conitk_text_01.
				nodeScreenControl = nodeScreenInfo.ChildNodes[0];
				XmlNode cntInfo;
				for ( int i = 0; i < nodeScreenControl.ChildNodes.Count; i++ )
				{
					cntInfo = nodeScreenControl.ChildNodes[i];
					switch ( cntInfo.Attributes["n"].Value)
					{
				//controls in tab '': 
						case "cmbhipdoctype":
							m_concmbhipdoctype.UpdateControlData(cntInfo );
							break;
						case "cmbhlpbilltype":
							m_concmbhlpbilltype.UpdateControlData(cntInfo );
							break;
						case "cmbhlpcurrency":
							m_concmbhlpcurrency.UpdateControlData(cntInfo );
							break;
						case "cmbhlpfinbook":
							m_concmbhlpfinbook.UpdateControlData(cntInfo );
							break;
						case "cmbhlpgenetype":
							m_concmbhlpgenetype.UpdateControlData(cntInfo );
							break;
						case "dsphlphdrschecode":
							m_condsphlphdrschecode.UpdateControlData(cntInfo );
							break;
						case "hdnctxt_language":
							m_conhdnctxt_language.UpdateControlData(cntInfo );
							break;
						case "hdnctxt_ouinstance":
							m_conhdnctxt_ouinstance.UpdateControlData(cntInfo );
							break;
						case "hdnctxt_role":
							m_conhdnctxt_role.UpdateControlData(cntInfo );
							break;
						case "hdnctxt_service":
							m_conhdnctxt_service.UpdateControlData(cntInfo );
							break;
						case "hdnctxt_user":
							m_conhdnctxt_user.UpdateControlData(cntInfo );
							break;
						case "hdnhdnbu":
							m_conhdnhdnbu.UpdateControlData(cntInfo );
							break;
						case "hdnhdncc":
							m_conhdnhdncc.UpdateControlData(cntInfo );
							break;
						case "hdnhdncsouinstance":
							m_conhdnhdncsouinstance.UpdateControlData(cntInfo );
							break;
						case "hdnhdnguid":
							m_conhdnhdnguid.UpdateControlData(cntInfo );
							break;
						case "hdnhdnhiddencontrol1":
							m_conhdnhdnhiddencontrol1.UpdateControlData(cntInfo );
							break;
						case "hdnhdnhiddencontrol2":
							m_conhdnhdnhiddencontrol2.UpdateControlData(cntInfo );
							break;
						case "hdnhdnlo":
							m_conhdnhdnlo.UpdateControlData(cntInfo );
							break;
						case "hdnhdnou":
							m_conhdnhdnou.UpdateControlData(cntInfo );
							break;
						case "hdnhdnrecloc":
							m_conhdnhdnrecloc.UpdateControlData(cntInfo );
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(cntInfo );
							break;
						case "hdnhdnsrcloc":
							m_conhdnhdnsrcloc.UpdateControlData(cntInfo );
							break;
						case "hdnhdntimestamp":
							m_conhdnhdntimestamp.UpdateControlData(cntInfo );
							break;
						case "hdnhiddencontrol1":
							m_conhdnhiddencontrol1.UpdateControlData(cntInfo );
							break;
						case "hdnhiddencontrol2":
							m_conhdnhiddencontrol2.UpdateControlData(cntInfo );
							break;
						case "hdnhiddencontrol3":
							m_conhdnhiddencontrol3.UpdateControlData(cntInfo );
							break;
						case "hdnhiddencontrol4":
							m_conhdnhiddencontrol4.UpdateControlData(cntInfo );
							break;
						case "hdnhiddencontrol5":
							m_conhdnhiddencontrol5.UpdateControlData(cntInfo );
							break;
						case "hdnprj_hdn_ctrl":
							m_conhdnprj_hdn_ctrl.UpdateControlData(cntInfo );
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(cntInfo );
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(cntInfo );
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(cntInfo );
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(cntInfo );
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(cntInfo );
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(cntInfo );
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(cntInfo );
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(cntInfo );
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(cntInfo );
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(cntInfo );
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(cntInfo );
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(cntInfo );
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(cntInfo );
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(cntInfo );
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(cntInfo );
							break;
						case "mlmlgrid":
							m_conmlmlgrid.UpdateControlData(cntInfo );
							break;
						case "txthipbatchnofrm":
							m_contxthipbatchnofrm.UpdateControlData(cntInfo );
							break;
						case "txthipbatchnoto":
							m_contxthipbatchnoto.UpdateControlData(cntInfo );
							break;
						case "txthlpdocdatefrm":
							m_contxthlpdocdatefrm.UpdateControlData(cntInfo );
							break;
						case "txthlpdocdateto":
							m_contxthlpdocdateto.UpdateControlData(cntInfo );
							break;
						case "txthlpdocnofrom":
							m_contxthlpdocnofrom.UpdateControlData(cntInfo );
							break;
						case "txthlpdocnoto":
							m_contxthlpdocnoto.UpdateControlData(cntInfo );
							break;
						case "txthlpoldocnofrm":
							m_contxthlpoldocnofrm.UpdateControlData(cntInfo );
							break;
						case "txthlpoldocnoto":
							m_contxthlpoldocnoto.UpdateControlData(cntInfo );
							break;
						case "txthlprefcode":
							m_contxthlprefcode.UpdateControlData(cntInfo );
							break;
						case "txthlprefinvno":
							m_contxthlprefinvno.UpdateControlData(cntInfo );
							break;
					//controls in tab 'plfrt_glv_ctrlpublish': Not rendered
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(cntInfo );
							break;
						// An unknown control name goes to the base only when iEDKEIExists is set.
						// Otherwise the exception stops the loop, so later controls in the node
						// are not updated.
						default: 
							if( iEDKEIExists )
							{
								base.UpdateControlData(cntInfo);
							}
							else
							{
								throw new Exception("Invalid ControlID");
							}
							break;
					}
				}
          if (bActEx)
      {
        objActEx.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
      }
			}
			catch ( Exception exp )
			{	
          if (bActEx)
      {
        objActEx.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exp );      
      }
			    // The message includes the whole posted node as XML. The exception is then
			    // rethrown wrapped, with the original kept as its inner exception.
			    FillMessageObject("inter_help_doc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", exp.Message );
			    throw new Exception( exp.Message, exp );
				
			}
        }


        /// <summary>
        /// First preprocessing step: resets control state and transfers this screen's data to the
        /// client. When iEDKEIExists is set, the base result is returned instead of true.
        /// </summary>
        public override bool PreProcess1()
        {

            try
            {
                // ctrlState may be null, so it is cleared only when it exists.
                if (ctrlState != null)
                {
                    ctrlState.Clear();
                }
                if (bActEx)
      {
        objActEx.PreProcess1_Start( ref htContextItems);
      }

                IDataBroker objDataBroker;
                ISessionManager objSession = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
                objDataBroker = objSession.GetDataBroker();


              // Failures of the first transfer reach the outer catch. The second transfer's
              // failures are caught and ignored.
              objDataBroker.Transfer(TransferDirection.TO_CLIENT, "galnelor", "inter_help_doc"); // Latest RT change
              try
              {
                objDataBroker.Transfer(TransferDirection.TO_CLIENT, "galnelor", "inter_help_doc");  // Latest RT change
              }
              catch (Exception)
              { }


                if (bActEx)
      {
        objActEx.PreProcess1_End(ref htContextItems);
      }
                if ( iEDKEIExists )
				{
					return base.PreProcess1();
				}
                return true;
            }
            catch (Exception objException)
            {
                if (bActEx)
      {
        objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref objException );      
      }
                FillMessageObject("inter_help_doc : PreProcess1()", "ILBO0011",  objException.Message);
                throw new Exception(objException.Message, objException);
            }
        }



        /// <summary>
        /// Second preprocessing step: runs the service cdcmains1srinit, then transfers the screen
        /// data to the client. The transfer happens even when the service returns false. When
        /// iEDKEIExists is set, the base result replaces the service result.
        /// </summary>
        public override bool PreProcess2()
        {
		    bool bResult = false;

            try
            {
				
                if (bActEx)
      {
        objActEx.PreProcess2_Start( ref htContextItems);
      }
                
                IDataBroker objDataBroker;
                ISessionManager objSession =(ISessionManager)(HttpContext.Current.Session["SessionManager"]);
				objDataBroker = objSession.GetDataBroker();
				
                // The result is the service outcome, and the transfer below does not depend on it.
                bResult= ExecuteService("cdcmains1srinit");
				
				if (bActEx)
      {
        objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
      }

                objDataBroker.Transfer(TransferDirection.TO_CLIENT, "galnelor", "inter_help_doc");
               
                if (bActEx)
      {
        objActEx.PreProcess2_End(ref htContextItems);
      }
                if ( iEDKEIExists )
				{
					bResult = base.PreProcess2();
				}
                return bResult;
            }
            catch (Exception objException)
            {
                if (bActEx)
      {
          objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref objException);
      }
                FillMessageObject("inter_help_doc : PreProcess2()","ILBO0012",  objException.Message);
                throw new Exception(objException.Message, objException);
            }
        }

        /// <summary>
        /// Starts the second preprocessing step asynchronously. It only runs the start hook, sets
        /// the service and its scope, and begins the call. EndPreProcess2 must then receive the
        /// returned IAsyncResult to finish the service and transfer the data.
        /// </summary>
        public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
        {
            try
            {
                if (bActEx)
      {
        objActEx.PreProcess2_Start(ref htContextItems);
      }
                reqState.ServiceName = "cdcmains1srinit";
                reqState.TransactionScope = TransactionOption.Service;

                return BeginExecuteService(cb, reqState);
            }
            catch (Exception objException)
            {
                if (bActEx)
      {
        objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref objException);
      }
                FillMessageObject("inter_help_doc : BeginPreProcess2()", "ILBO0012",  objException.Message);
                throw new Exception(objException.Message, objException);
            }
        }

        /// <summary>
        /// Finishes BeginPreProcess2: ends the service, runs the after-service hook, transfers the
        /// data to the client and runs the end hook. iEDKEIExists is not checked, so the result is
        /// always the service result.
        /// </summary>
        public override bool EndPreProcess2(IAsyncResult ar)
        {
            bool bResult = false;

            try
            {
                if (bActEx)
      {
        // PreProcess2_Start is called here as well as in BeginPreProcess2, so an asynchronous run
        // calls it twice.
        objActEx.PreProcess2_Start(ref htContextItems);
      }
                IDataBroker objDataBroker;
                ISessionManager objSession = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
                objDataBroker = objSession.GetDataBroker();

                bResult = EndExecuteService(ar);
                if (bActEx)
      {
        objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
      }

                objDataBroker.Transfer(TransferDirection.TO_CLIENT, "galnelor", "inter_help_doc");

                if (bActEx)
      {
        objActEx.PreProcess2_End(ref htContextItems);
      }
                return bResult;
            }
            catch (Exception objException)
            {
                if (bActEx)
      {
        objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref objException);
      }
                FillMessageObject("inter_help_doc : EndPreProcess2()", "ILBO0012",  objException.Message);
                throw new Exception(objException.Message, objException);
            }
        }




        /// <summary>
        /// Third preprocessing step: runs the service cdcmains1srfet and returns its outcome. When
        /// iEDKEIExists is set, the base result replaces that outcome. Unlike the second step, it
        /// does not transfer data to the client here.
        /// </summary>
        public override bool PreProcess3()
        {
		    bool bResult = false;

            try
            {
                if (bActEx)
      {
        objActEx.PreProcess3_Start(ref htContextItems);
      }
				

				// Added for REFRESH of Line level Records
				bResult= ExecuteService("cdcmains1srfet");
				
				if (bActEx)
      {
        objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
      }
                if ( iEDKEIExists )
				{
                    bResult = base.PreProcess3();
				}

                return bResult;
            }
            catch (Exception objException)
            {
                if (bActEx)
      {
        objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref objException);
      }
                FillMessageObject("inter_help_doc : PreProcess3()","ILBO0013",  objException.Message);
                throw new Exception(objException.Message, objException);
            }
        }

        /// <summary>
        /// Starts the third preprocessing step asynchronously with Service transaction scope. The
        /// returned IAsyncResult must be passed to EndPreProcess3.
        /// </summary>
        public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
        {
            try
            {
                if (bActEx)
      {
        objActEx.PreProcess3_Start(ref htContextItems);
      }
                // Added for REFRESH of Line level Records
                reqState.ServiceName = "cdcmains1srfet";
                reqState.TransactionScope = TransactionOption.Service;

                return BeginExecuteService(cb, reqState);
            }
            catch (Exception objException)
            {
                if (bActEx)
      {
        objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref objException);
      }
                FillMessageObject("inter_help_doc : BeginPreProcess3()", "ILBO0013",  objException.Message);
                throw new Exception(objException.Message, objException);
            }
        }

        /// <summary>
        /// Ends the fetch service started by BeginPreProcess3 and returns its outcome, with the
        /// start and after-service hooks around it.
        /// </summary>
        public override bool EndPreProcess3(IAsyncResult ar)
        {
            bool bResult = false;

            try
            {
                if (bActEx)
      {
        objActEx.PreProcess3_Start(ref htContextItems);
      }
                bResult = EndExecuteService(ar);

                if (bActEx)
      {
        objActEx.PreProcess3_After_ExecuteService( ref htContextItems);
      }

                return bResult;
            }
            catch (Exception objException)
            {
                if (bActEx)
      {
        objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref objException);
      }
                FillMessageObject("inter_help_doc : EndPreProcess3()", "ILBO0013",  objException.Message);
                throw new Exception(objException.Message, objException);
            }
        }
        
        /// <summary>
        /// Resolves a context name. ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU are read
        /// from their runtime controls, and any other name is looked up in htContextItems. A name
        /// found in neither gives null.
        /// </summary>
        public override Object GetContextValue( string sContextName )                
        {                            
            try
			{ 
      if (bActEx)
      {
        objActEx.GetContextValue_Start(ref sContextName, ref htContextItems);
      }
				// The three special names never fall through to htContextItems, even when the
				// table holds them.
				if( sContextName == "ICT_PARENTOU" ||  sContextName == "ICT_PARENTCOMPONENT" || sContextName == "ICT_LAUNCHINGOU")
				{
					if(sContextName == "ICT_PARENTCOMPONENT")
						return m_conrvwrt_cctxt_component.GetControlValue ("rvwrt_cctxt_component");
					if(sContextName == "ICT_PARENTOU")
						return m_conrvwrt_cctxt_ou.GetControlValue ("rvwrt_cctxt_ou");
					if(sContextName == "ICT_LAUNCHINGOU")
						return m_conrvwrt_lctxt_ou.GetControlValue ("rvwrt_lctxt_ou");				
					return null;
				}
				else if ( htContextItems.ContainsKey( sContextName ) )
				{
					return htContextItems[ sContextName ];
				}
				
				return null;				
			}
			catch ( Exception ex )
			{	
             // The error hook can replace the exception by ref. The error is recorded and then
             // rethrown, wrapped with the original as its inner exception.
             if (bActEx)
      {
        objActEx.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref ex );      
      }
			    FillMessageObject("inter_help_doc : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", ex.Message);
			    throw new Exception( ex.Message, ex );
			}
        }
        
    }
    }

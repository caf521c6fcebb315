/*
 * Completes the asynchronous service calls for the ims_rm_ici_ui screen. EndExecuteService reads
 * the request state carried by the IAsyncResult and picks a branch by exact service name. It ends
 * the call through the session's service executor and, on success, passes the executor's last
 * output string to ctrlState.ProcessState, along with the service name, the task name and the
 * current value of the hdnhdnrt_stcontrol hidden control. Every listed name runs the same
 * sequence, while names outside the list fall through to the base class or to a plain true. When
 * bActEx is set, objActEx gets a hook when a branch finishes and another on failure, and
 * FillMessageObject queues the error in the session before the exception is rethrown.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using Plf.Itk.Ramco.Callout;

#pragma warning disable 1591
namespace galnelor
{
	internal sealed partial class ims_rm_ici_ui : CILBO
	{
		/// <summary>
		/// Returns the success flag the executor reports for a recognised service. ar must carry a
		/// VWRequestState that is also a VWMsgRequest, because AsyncState is cast to both and
		/// either cast throws InvalidCastException on any other object. Example: a request named
		/// "cdcmcreensrinit" whose end call reports success returns true after state processing.
		/// The same request with the end call reporting false still reads the output string and
		/// runs the hook, but it skips ProcessState and returns false.
		/// </summary>
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			// Holds the executor's output string for the branch that runs; the fall-through path
			// at the end never reads it.
			string sOutMTDString=null;
            // Starts as true so the first guarded end call runs. From then on it carries the
            // executor's own result, which becomes the return value in every matched branch. It is
            // a local, so nothing carries over between calls except fields such as ctrlState,
            // bActEx and objActEx.
            bool blnExecService = true;
			// Declared outside the try so the catch block can still read the service name for its
			// error message.
			VWRequestState objReqState = null;

			try
			{	
				// AsyncState is the object supplied when the asynchronous call began. The branches
				// below reach ServiceName through a further cast to VWMsgRequest, so this object
				// must have that more specific type.
				objReqState = (VWRequestState) ar.AsyncState; 

				// If the current session is missing, this line throws. If only the
				// "SessionManager" entry is missing, the cast yields null and the next line throws
				// NullReferenceException instead. Both cases land in the catch below.
				ISessionManager obj_session_manager = ((ISessionManager)HttpContext.Current.Session["SessionManager"]);
				// The end call and the output read in every branch both go through this single
				// executor instance.
				IServiceExecutor objSvcExecUI = obj_session_manager.GetServiceExecutor();

				// Names are matched with the ordinal, case-sensitive string == operator, so a name
				// that differs only in case or spacing matches no branch and takes the
				// fall-through path. The first match returns, so at most one branch runs per call.
				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_acccoe")
				{
					if (blnExecService == true)
					{
						// Ends the asynchronous call with the same ar. Its result decides whether
						// the screen state is updated below and is what the method returns.
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					// Read whether or not the end call succeeded, although only the success path
					// below uses it.
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					// On a false result this method leaves ctrlState untouched for this request.
					if (blnExecService == true)
					{
						// Passes the fixed identifiers "NCDCN", "galnelor" and "ims_rm_ici_ui",
						// then the output string, the service name and the request's task name.
						// The hidden control's value is read at this moment, so any change made to
						// hdnhdnrt_stcontrol earlier in the request is what gets sent.
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					// Runs after state processing on both outcomes and receives ar by reference,
					// so objActEx may replace it. Only the return follows in this branch.
					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					// The caller receives the executor's result, not whether ProcessState ran.
					return blnExecService;
				}

				// Repeats the end, read, process, hook and return sequence of the branch above.
				// The branches share no helper, so a change to that sequence has to be made in
				// each of them.
				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_analyi")
				{
					if (blnExecService == true)
					{
						// If the end call throws, neither the output read nor ProcessState runs
						// for this request. Control passes straight to the catch block and the end
						// hook is skipped.
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						// An exception from ProcessState also leaves the branch before the end
						// hook, so for that request objActEx receives only
						// EndExecuteService_ErrHdlr.
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					// An exception thrown by EndExecuteService_End itself is caught by the same
					// catch. objActEx then receives the error hook for a request whose end hook
					// has already run.
					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_analys")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_costce")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				// Each comparison casts objReqState to VWMsgRequest again. A state object of any
				// other type already failed at the first comparison, before the executor was used,
				// so these later casts cannot fail.
				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_costcn")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				// Every name compared in this chain is distinct. Reordering the branches therefore
				// does not change which one runs, only how many comparisons come before a match.
				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_destac")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_destco")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_destsu")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_docume")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_incopt")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_refere")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_scheme")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_usaged")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

				if(((VWMsgRequest)objReqState).ServiceName == "cdcmcreensr_hp_usagei")
				{
					if (blnExecService == true)
					{
						blnExecService = objSvcExecUI.EndExecuteService(ar);
					}
					sOutMTDString=objSvcExecUI.GetLastOutMTD();

					if (blnExecService == true)
					{
						this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if(this.bActEx)
						this.objActEx.EndExecuteService_End(ref ar);

					return blnExecService;
				}

                // From here on the names lack the "_hp_" part. Some share a suffix with a branch
                // above, such as "cdcmcreensr_hp_destac" and "cdcmcreensrdestac", but each is
                // compared as a whole string and handled by its own branch.
                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensracccoe")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensraccoun")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrcomput")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrdestac")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrdestco")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                // Has no "_hp_" counterpart above. Like every name here, it must be listed
                // explicitly because nothing is matched by prefix or pattern.
                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrdestou")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrdestsu")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrdocume")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                // Unlike most branches, this one passes the literal task name "tskstdscreeninit"
                // to ProcessState instead of objReqState.TaskName. The state update is therefore
                // the same whichever task the request reports.
                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrfet")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrincopt")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                // Uses the same fixed "tskstdscreeninit" task name as the "cdcmcreensrfet" branch.
                // These two are the only branches that do not forward the request's own task name.
                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrinit")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrinvacc")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrinvnot")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrinvtax")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrmainta")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrmode1")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrrefere")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrscheme")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrsuppli")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrusaged")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

                // Last named branch. A service added to this screen needs its own branch somewhere
                // in this chain; otherwise its completion reaches the code below, and this method
                // never passes its output to ProcessState.
                if (((VWMsgRequest)objReqState).ServiceName == "cdcmcreensrusagei")
                {
                    if (blnExecService == true)
                    {
                        blnExecService = objSvcExecUI.EndExecuteService(ar);
                    }
                    sOutMTDString = objSvcExecUI.GetLastOutMTD();

                    if (blnExecService == true)
                    {
                        this.ctrlState.ProcessState("NCDCN", "galnelor", "ims_rm_ici_ui", sOutMTDString, ((VWMsgRequest)objReqState).ServiceName, objReqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }

                    if (this.bActEx)
                        this.objActEx.EndExecuteService_End(ref ar);

                    return blnExecService;
                }

				// Reached only when no name above matched. With iEDKEIExists set, the base class
				// handles the completion and its result is returned.
				if (this.iEDKEIExists)
					return base.EndExecuteService(ar);

				// Example: a request named "cdcmcreensr_hp_xyz" with iEDKEIExists false returns
				// true here. This method then makes no executor end call, reads no output, skips
				// ProcessState and runs no objActEx hook.
				return true;
			}
			catch(Exception eX)
			{
				
				// The hook runs before the message is built and receives eX by reference. If it
				// assigns a different exception, that exception's message is logged and wrapped
				// instead.
				if (bActEx)
					this.objActEx.EndExecuteService_ErrHdlr(ref ar, ref eX); 
				// The method text embeds the service name of the failing request, and "ILBO0019"
				// is passed through unchanged as the error number.
				FillMessageObject("ims_rm_ici_ui : EndExecuteService(sServiceName = \"" + ((VWMsgRequest)objReqState).ServiceName + "\")","ILBO0019",eX.Message);
				// Throws a new Exception with the same message and the caught exception as
				// InnerException. Callers see the original type and stack only through
				// InnerException.
				throw new Exception(eX.Message, eX);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Records an error for the current session. It first offers the error to objActEx when
		/// bActEx is set, then adds it to the session message queue with the number, message,
		/// method text, an empty fourth argument and the severity "5".
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{	
			// Everything sits inside one try whose catch discards all exceptions. A failing hook
			// or a missing session therefore never replaces the exception that EndExecuteService
			// rethrows next, but such a failure leaves no record of the message.
			try
			{
				// The hook shares the try with the queue call, so an exception from
				// objActEx.FillMessageObject also skips the queue entry.
				if (bActEx)
					this.objActEx.FillMessageObject(sMethod,sErrNumber,sErrMessage);

				// Fetched again from the session instead of being passed in. A missing session or
				// entry makes this line or the next one throw, and the catch below swallows it.
				ISessionManager obj_session_manager = ((ISessionManager)HttpContext.Current.Session["SessionManager"]);
				// The message object is taken from the session manager on each call, and this
				// method keeps no reference to it.
				IMessage objMessageQueue = obj_session_manager.GetMessageObject();		
				objMessageQueue.AddMessage(sErrNumber, sErrMessage,sMethod, string.Empty, "5");  //5 => Error
			}
			catch(Exception){} 		
			finally{}
		}	

	}
}

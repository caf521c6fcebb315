/*
 * Finishes an asynchronous service call for the inter_help_doc screen. For three named services it
 * ends the call through the session's service executor, reads the output MTD and, only on success,
 * passes it to the control state with the hidden control's value. Any other service name goes to
 * the base class when iEDKEIExists is set and otherwise counts as success. Failures are recorded
 * through FillMessageObject and then rethrown.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using System.Web;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;

namespace galnelor
{
	internal sealed partial class inter_help_doc : CILBO
	{
		#region  Method EndExecuteService()
		/// <summary>
		/// Returns false when the executor reports the call failed; ProcessState is then skipped,
		/// but the extension hook still runs before returning.
		/// </summary>
		protected override bool EndExecuteService(System.IAsyncResult ar)
		{
			string sOutPutMTD = null;
			bool bEndExecute = true;

			VWRequestState vwRequestState = ar.AsyncState as VWRequestState;

			try
			{
				ISessionManager iSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor iServiceExecutor = iSessionManager.GetServiceExecutor();

				if (vwRequestState.ServiceName == "cdcmains1srfet")
				{
					// bEndExecute starts as true, so the executor's EndExecuteService is always
					// called here.
					if (bEndExecute)
					{
						bEndExecute = iServiceExecutor.EndExecuteService(ar);
					}

					// The output MTD is read even after a failed end, but it is only used when
					// bEndExecute is true.
					sOutPutMTD = iServiceExecutor.GetLastOutMTD();
					if (bEndExecute)
					{
						// The fetch and init branches pass the fixed task "tskstdscreeninit"; the
						// search branch passes the task name carried in the request state instead.
						ctrlState.ProcessState("NCDCN", "galnelor", "inter_help_doc", sOutPutMTD, vwRequestState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if (bActEx) { objActEx.EndExecuteService_End(ref ar); }

					return bEndExecute;
				}
				if (vwRequestState.ServiceName == "cdcmains1srinit")
				{
					if (bEndExecute)
					{
						bEndExecute = iServiceExecutor.EndExecuteService(ar);
					}

					sOutPutMTD = iServiceExecutor.GetLastOutMTD();
					if (bEndExecute)
					{
						ctrlState.ProcessState("NCDCN", "galnelor", "inter_help_doc", sOutPutMTD, vwRequestState.ServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if (bActEx) { objActEx.EndExecuteService_End(ref ar); }

					return bEndExecute;
				}
				if (vwRequestState.ServiceName == "cdcmains1srsearch")
				{
					if (bEndExecute)
					{
						bEndExecute = iServiceExecutor.EndExecuteService(ar);
					}

					sOutPutMTD = iServiceExecutor.GetLastOutMTD();
					if (bEndExecute)
					{
						ctrlState.ProcessState("NCDCN", "galnelor", "inter_help_doc", sOutPutMTD, vwRequestState.ServiceName, vwRequestState.TaskName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}

					if (bActEx) { objActEx.EndExecuteService_End(ref ar); }

					return bEndExecute;
				}

				// Reached only for service names matched by none of the three branches above.
				if (iEDKEIExists)
				{
					return base.EndExecuteService(ar);
				}
				else
				{
					return true;
				}
			}
			catch (System.Exception ex)
			{
				if (bActEx) { objActEx.EndExecuteService_ErrHdlr(ref ar, ref ex); }
				// The recorded method text includes the service name, so the message shows which
				// call failed.
				FillMessageObject("inter_help_doc : EndExecuteService(sServiceName = \"" + vwRequestState.ServiceName + "\")", "ILBO0019", ex.Message);
				// The original exception is kept as the inner exception, with its message
				// repeated.
				throw new System.Exception(ex.Message, ex);
			}
		}
		#endregion

		#region FillMessageObject()
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// Any failure while recording is swallowed, so logging can never replace the error
			// that EndExecuteService goes on to rethrow.
			try
			{
				if (bActEx) { objActEx.FillMessageObject(sMethod, sErrNumber, sErrMessage); }
				ISessionManager sessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				Ramco.VW.RT.Web.Core.IMessage message = sessionManager.GetMessageObject();
				message.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			// ReSharper disable once EmptyGeneralCatchClause
			catch (System.Exception)
			{
			}
		}
		#endregion
	}
}

/*
 * Runs one of three named back-end services for the inter_help_doc screen through the session's
 * service executor, after binding screen controls to the service's input and output fields. The
 * service name picks the branch. Fetch and search send the header, extension and state segments
 * and receive rows into the mlmlgrid grid, while init fills the five drop-down lists. Each branch
 * sets the execution context, declares its segments and fields, runs the service, reads the last
 * output MTD and, on success, passes it to ctrlState.ProcessState. When bActEx is set, objActEx
 * hooks wrap the call, and any exception inside the method is recorded through FillMessageObject
 * and rethrown.
 */
using Ramco.VW.RT.AsyncResult;
using System;
using Ramco.VW.RT.State;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
namespace galnelor
{
    internal sealed partial class inter_help_doc : CILBO
    {
        /// <summary>
        /// Returns the success flag of the matched service, or of the base call for an unmatched
        /// name when iEDKEIExists is set. A false result comes back as a plain return value, not an
        /// exception, so callers must check it. The name is matched case-insensitively, and the
        /// Start hook may rewrite it before the match.
        /// </summary>
        protected override bool ExecuteService (string sServiceName)
        {
            // Receives the executor's output MTD after the service call; it stays null if an
            // exception is thrown before that point.
            string sMTD = null;
            // Starts true; inside each branch only the value returned by the service call replaces
            // it.
            bool bRetVal = true;

            // Everything below runs inside this try, including the "Invalid Service" throw, so
            // every failure leaves through the single catch at the end.
            try
            {
                // The Start hook receives the service name by ref, so it can change the name that
                // the branch tests below compare against. For example, if it renames the service
                // to cdcmains1srsearch, the search branch runs.
                if(bActEx)
                {
                    objActEx.ExecuteService_Start(ref sServiceName);
                }

                // The manager is read from the ASP.NET session under the key "SessionManager". If
                // the key is absent, the cast yields null and GetServiceExecutor throws
                // NullReferenceException, which the catch records and rethrows like any other
                // failure.
                Ramco.VW.RT.Web.Core.ISessionManager SessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];

                // All context, segment and field bindings in the chosen branch are set on this one
                // executor, which then runs the service and supplies the output MTD read
                // afterwards.
                IServiceExecutor srExec = SessionManager.GetServiceExecutor();

                // Both sides are lowercased, and the literal is already lowercase, so for example
                // "CdcMainS1SrFet" also selects this branch.
                if (sServiceName.ToLower() == "cdcmains1srfet".ToLower())
                {
                    // The second argument repeats the service name matched above, and the other
                    // three arguments are the same in all three branches. A new branch must pass
                    // its own service name here.
                    srExec.SetExecutionContext(@"ncdcn",@"cdcmains1srfet",@"galnelor",@"inter_help_doc");
                    // Header and state segments are bound as INPUT, while the result grid and the
                    // combo lists are bound as OUTPUT. Keep a new field in the flow of its
                    // segment.
                    srExec.SetSegmentContext("_hseg","2",false,FlowAttribute.INPUT,false);
                    // Each SetServiceDataSource call here sits under the SetSegmentContext call
                    // above it, and this file keeps each field grouped under its segment. The
                    // first argument is the service field, the fourth the screen control, and for
                    // header fields the fifth repeats the control name.
                    srExec.SetServiceDataSource("hdnbu",FlowAttribute.INPUT,"inter_help_doc","hdnhdnbu","hdnhdnbu",@"");
                    srExec.SetServiceDataSource("hdncc",FlowAttribute.INPUT,"inter_help_doc","hdnhdncc","hdnhdncc",@"");
                    srExec.SetServiceDataSource("hdncsouinstance",FlowAttribute.INPUT,"inter_help_doc","hdnhdncsouinstance","hdnhdncsouinstance",@"");
                    srExec.SetServiceDataSource("hdnguid",FlowAttribute.INPUT,"inter_help_doc","hdnhdnguid","hdnhdnguid",@"");
                    srExec.SetServiceDataSource("hdnhiddencontrol1",FlowAttribute.INPUT,"inter_help_doc","hdnhdnhiddencontrol1","hdnhdnhiddencontrol1",@"");
                    srExec.SetServiceDataSource("hdnhiddencontrol2",FlowAttribute.INPUT,"inter_help_doc","hdnhdnhiddencontrol2","hdnhdnhiddencontrol2",@"");
                    srExec.SetServiceDataSource("hdnlo",FlowAttribute.INPUT,"inter_help_doc","hdnhdnlo","hdnhdnlo",@"");
                    srExec.SetServiceDataSource("hdnou",FlowAttribute.INPUT,"inter_help_doc","hdnhdnou","hdnhdnou",@"");
                    srExec.SetServiceDataSource("hdnrecloc",FlowAttribute.INPUT,"inter_help_doc","hdnhdnrecloc","hdnhdnrecloc",@"");
                    srExec.SetServiceDataSource("hdnsrcloc",FlowAttribute.INPUT,"inter_help_doc","hdnhdnsrcloc","hdnhdnsrcloc",@"");
                    srExec.SetServiceDataSource("hdntimestamp",FlowAttribute.INPUT,"inter_help_doc","hdnhdntimestamp","hdnhdntimestamp",@"");
                    // hiddencontrol1 to hiddencontrol5 map to the hdnhiddencontrolN controls.
                    // These are a different set from hdnhiddencontrol1 and hdnhiddencontrol2
                    // above, which map to hdnhdnhiddencontrolN, so the two sets must not be
                    // merged.
                    srExec.SetServiceDataSource("hiddencontrol1",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol1","hdnhiddencontrol1",@"");
                    srExec.SetServiceDataSource("hiddencontrol2",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol2","hdnhiddencontrol2",@"");
                    srExec.SetServiceDataSource("hiddencontrol3",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol3","hdnhiddencontrol3",@"");
                    srExec.SetServiceDataSource("hiddencontrol4",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol4","hdnhiddencontrol4",@"");
                    srExec.SetServiceDataSource("hiddencontrol5",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol5","hdnhiddencontrol5",@"");
                    // The from/to pairs (batch number, document date, document number, old
                    // document number) are sent as they stand, and no check here enforces that
                    // "from" precedes "to".
                    srExec.SetServiceDataSource("hipbatchnofrm",FlowAttribute.INPUT,"inter_help_doc","txthipbatchnofrm","txthipbatchnofrm",@"");
                    srExec.SetServiceDataSource("hipbatchnoto",FlowAttribute.INPUT,"inter_help_doc","txthipbatchnoto","txthipbatchnoto",@"");
                    // In fetch and search, the five list controls are INPUT and send the current
                    // selection. The init branch binds the same controls as OUTPUT so that the
                    // service fills them.
                    srExec.SetServiceDataSource("hipdoctype",FlowAttribute.INPUT,"inter_help_doc","cmbhipdoctype","cmbhipdoctype",@"");
                    srExec.SetServiceDataSource("hlpbilltype",FlowAttribute.INPUT,"inter_help_doc","cmbhlpbilltype","cmbhlpbilltype",@"");
                    srExec.SetServiceDataSource("hlpcurrency",FlowAttribute.INPUT,"inter_help_doc","cmbhlpcurrency","cmbhlpcurrency",@"");
                    srExec.SetServiceDataSource("hlpdocdatefrm",FlowAttribute.INPUT,"inter_help_doc","txthlpdocdatefrm","txthlpdocdatefrm",@"");
                    srExec.SetServiceDataSource("hlpdocdateto",FlowAttribute.INPUT,"inter_help_doc","txthlpdocdateto","txthlpdocdateto",@"");
                    srExec.SetServiceDataSource("hlpdocnofrom",FlowAttribute.INPUT,"inter_help_doc","txthlpdocnofrom","txthlpdocnofrom",@"");
                    srExec.SetServiceDataSource("hlpdocnoto",FlowAttribute.INPUT,"inter_help_doc","txthlpdocnoto","txthlpdocnoto",@"");
                    srExec.SetServiceDataSource("hlpfinbook",FlowAttribute.INPUT,"inter_help_doc","cmbhlpfinbook","cmbhlpfinbook",@"");
                    srExec.SetServiceDataSource("hlpgenetype",FlowAttribute.INPUT,"inter_help_doc","cmbhlpgenetype","cmbhlpgenetype",@"");
                    // The dsp-prefixed control is also sent as input, the same as the text and
                    // list controls around it.
                    srExec.SetServiceDataSource("hlphdrschecode",FlowAttribute.INPUT,"inter_help_doc","dsphlphdrschecode","dsphlphdrschecode",@"");
                    srExec.SetServiceDataSource("hlpoldocnofrm",FlowAttribute.INPUT,"inter_help_doc","txthlpoldocnofrm","txthlpoldocnofrm",@"");
                    srExec.SetServiceDataSource("hlpoldocnoto",FlowAttribute.INPUT,"inter_help_doc","txthlpoldocnoto","txthlpoldocnoto",@"");
                    srExec.SetServiceDataSource("hlprefcode",FlowAttribute.INPUT,"inter_help_doc","txthlprefcode","txthlprefcode",@"");
                    srExec.SetServiceDataSource("hlprefinvno",FlowAttribute.INPUT,"inter_help_doc","txthlprefinvno","txthlprefinvno",@"");
                    srExec.SetServiceDataSource("prj_hdn_ctrl",FlowAttribute.INPUT,"inter_help_doc","hdnprj_hdn_ctrl","hdnprj_hdn_ctrl",@"");
                    // Segment le__hdrseg holds the itk_ extension fields. For these fields the
                    // control name and the fifth argument are identical to the service field name,
                    // unlike the prefixed header controls.
                    srExec.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.INPUT,false);
                    srExec.SetServiceDataSource("itk_date_01",FlowAttribute.INPUT,"inter_help_doc","itk_date_01","itk_date_01",@"");
                    srExec.SetServiceDataSource("itk_date_02",FlowAttribute.INPUT,"inter_help_doc","itk_date_02","itk_date_02",@"");
                    srExec.SetServiceDataSource("itk_datetime_01",FlowAttribute.INPUT,"inter_help_doc","itk_datetime_01","itk_datetime_01",@"");
                    srExec.SetServiceDataSource("itk_datetime_02",FlowAttribute.INPUT,"inter_help_doc","itk_datetime_02","itk_datetime_02",@"");
                    srExec.SetServiceDataSource("itk_longtext_01",FlowAttribute.INPUT,"inter_help_doc","itk_longtext_01","itk_longtext_01",@"");
                    // Only the numeric extension fields pass a non-empty last argument (ITKPR_1 to
                    // ITKPR_4); every other header field passes an empty string.
                    srExec.SetServiceDataSource("itk_numeric_01",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_01","itk_numeric_01",@"ITKPR_1");
                    srExec.SetServiceDataSource("itk_numeric_02",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_02","itk_numeric_02",@"ITKPR_2");
                    srExec.SetServiceDataSource("itk_numeric_03",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_03","itk_numeric_03",@"ITKPR_3");
                    srExec.SetServiceDataSource("itk_numeric_04",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_04","itk_numeric_04",@"ITKPR_4");
                    srExec.SetServiceDataSource("itk_text_01",FlowAttribute.INPUT,"inter_help_doc","itk_text_01","itk_text_01",@"");
                    srExec.SetServiceDataSource("itk_text_02",FlowAttribute.INPUT,"inter_help_doc","itk_text_02","itk_text_02",@"");
                    srExec.SetServiceDataSource("itk_text_03",FlowAttribute.INPUT,"inter_help_doc","itk_text_03","itk_text_03",@"");
                    srExec.SetServiceDataSource("itk_text_04",FlowAttribute.INPUT,"inter_help_doc","itk_text_04","itk_text_04",@"");
                    srExec.SetServiceDataSource("itk_text_05",FlowAttribute.INPUT,"inter_help_doc","itk_text_05","itk_text_05",@"");
                    // Every field in this OUTPUT segment targets the grid control mlmlgrid. In
                    // place of a control name, each takes a number string. Across the 17 fields
                    // each number from 1 to 17 is used once, for example mlgentype 1, mldoctype 2
                    // and itk_grid_numeric_02 17. Reusing or changing a number sends a field's
                    // value to a different slot.
                    srExec.SetSegmentContext("mlgridmlout","2",true,FlowAttribute.OUTPUT,false);
                    srExec.SetServiceDataSource("itk_grid_date_01",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","15",@"");
                    // As in the header, only the two grid numeric fields carry a non-empty last
                    // argument, ITKPR_G1 and ITKPR_G2.
                    srExec.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","16",@"ITKPR_G1");
                    srExec.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","17",@"ITKPR_G2");
                    srExec.SetServiceDataSource("itk_grid_text_01",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","12",@"");
                    srExec.SetServiceDataSource("itk_grid_text_02",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","13",@"");
                    srExec.SetServiceDataSource("itk_grid_text_03",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","14",@"");
                    srExec.SetServiceDataSource("mlbatchno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","3",@"");
                    srExec.SetServiceDataSource("mlcurrency",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","7",@"");
                    srExec.SetServiceDataSource("mldocdate",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","6",@"");
                    srExec.SetServiceDataSource("mldoctype",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","2",@"");
                    srExec.SetServiceDataSource("mldocumentno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","5",@"");
                    srExec.SetServiceDataSource("mlgentype",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","1",@"");
                    srExec.SetServiceDataSource("mlolddocno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","4",@"");
                    srExec.SetServiceDataSource("mlrefcode",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","10",@"");
                    srExec.SetServiceDataSource("mlrefinvno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","11",@"");
                    srExec.SetServiceDataSource("mlschcode",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","9",@"");
                    srExec.SetServiceDataSource("mlstatus",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","8",@"");
                    // The state segment sends the value of hdnhdnrt_stcontrol. ProcessState later
                    // reads the same control again after the call.
                    srExec.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.INPUT,false);
                    srExec.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.INPUT,"inter_help_doc","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",@"");
                    // When iEDKEIExists is set, the base class runs the prepared executor in place
                    // of the direct call. Either way, bRetVal takes the flag that comes back.
                    if (this.iEDKEIExists)
                    {
                        bRetVal = base.ExecuteService(srExec, sServiceName);
                    }
                    else
                    {
                        // bRetVal still holds its initial true here, so the direct call runs
                        // whenever the iEDKEIExists path is not taken.
                        if (bRetVal)
                        {
                            bRetVal = srExec.ExecuteService();
                        }
                    }
                    // The MTD is read whether or not the call succeeded, but it is used only when
                    // bRetVal is true.
                    sMTD = srExec.GetLastOutMTD();
                    if(bRetVal)
                    {
                        // Only on success does this method apply the service output to screen
                        // state. It passes the MTD, the service name, the task "tskstdscreeninit"
                        // and the state control's current value. On false, this method does not
                        // call ProcessState.
                        ctrlState.ProcessState("NCDCN", "galnelor", "inter_help_doc", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // The End hook runs only on this normal return path. When an exception is
                    // thrown, the catch calls ExecuteService_ErrHdlr instead, so End is not
                    // called.
                    if(bActEx)
                    {
                        objActEx.ExecuteService_End(ref sServiceName);
                    }
                    // Returns the executor's flag. A false value reaches the caller without any
                    // message recorded by this method.
                    return bRetVal;
                }
                else if (sServiceName.ToLower() == "cdcmains1srinit".ToLower())
                {
                    // The init branch binds no _hseg, grid or state segment, so only the drop-down
                    // lists come back and only extension fields go out.
                    srExec.SetExecutionContext(@"ncdcn",@"cdcmains1srinit",@"galnelor",@"inter_help_doc");
                    // Each drop-down list gets its own segment with the last flag true, which only
                    // the init branch uses. There are five lists, one segment each, all
                    // OUTPUT.
                    srExec.SetSegmentContext("hipdoccbseg","1",true,FlowAttribute.OUTPUT,true);
                    // Here the list control is OUTPUT, so the service fills it. The same control
                    // is an INPUT selection in the fetch and search branches.
                    srExec.SetServiceDataSource("hipdoctype",FlowAttribute.OUTPUT,"inter_help_doc","cmbhipdoctype","cmbhipdoctype",@"");
                    srExec.SetSegmentContext("hlpbilcbseg","1",true,FlowAttribute.OUTPUT,true);
                    srExec.SetServiceDataSource("hlpbilltype",FlowAttribute.OUTPUT,"inter_help_doc","cmbhlpbilltype","cmbhlpbilltype",@"");
                    srExec.SetSegmentContext("hlpcurcbseg","1",true,FlowAttribute.OUTPUT,true);
                    srExec.SetServiceDataSource("hlpcurrency",FlowAttribute.OUTPUT,"inter_help_doc","cmbhlpcurrency","cmbhlpcurrency",@"");
                    srExec.SetSegmentContext("hlpfincbseg","1",true,FlowAttribute.OUTPUT,true);
                    srExec.SetServiceDataSource("hlpfinbook",FlowAttribute.OUTPUT,"inter_help_doc","cmbhlpfinbook","cmbhlpfinbook",@"");
                    srExec.SetSegmentContext("hlpgencbseg","1",true,FlowAttribute.OUTPUT,true);
                    srExec.SetServiceDataSource("hlpgenetype",FlowAttribute.OUTPUT,"inter_help_doc","cmbhlpgenetype","cmbhlpgenetype",@"");
                    // Init sends the extension segment exactly as the other branches do, but it
                    // does not send hdnrt_stcontrol, even though ProcessState below reads that
                    // control's value.
                    srExec.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.INPUT,false);
                    srExec.SetServiceDataSource("itk_date_01",FlowAttribute.INPUT,"inter_help_doc","itk_date_01","itk_date_01",@"");
                    srExec.SetServiceDataSource("itk_date_02",FlowAttribute.INPUT,"inter_help_doc","itk_date_02","itk_date_02",@"");
                    srExec.SetServiceDataSource("itk_datetime_01",FlowAttribute.INPUT,"inter_help_doc","itk_datetime_01","itk_datetime_01",@"");
                    srExec.SetServiceDataSource("itk_datetime_02",FlowAttribute.INPUT,"inter_help_doc","itk_datetime_02","itk_datetime_02",@"");
                    srExec.SetServiceDataSource("itk_longtext_01",FlowAttribute.INPUT,"inter_help_doc","itk_longtext_01","itk_longtext_01",@"");
                    srExec.SetServiceDataSource("itk_numeric_01",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_01","itk_numeric_01",@"ITKPR_1");
                    srExec.SetServiceDataSource("itk_numeric_02",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_02","itk_numeric_02",@"ITKPR_2");
                    srExec.SetServiceDataSource("itk_numeric_03",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_03","itk_numeric_03",@"ITKPR_3");
                    srExec.SetServiceDataSource("itk_numeric_04",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_04","itk_numeric_04",@"ITKPR_4");
                    srExec.SetServiceDataSource("itk_text_01",FlowAttribute.INPUT,"inter_help_doc","itk_text_01","itk_text_01",@"");
                    srExec.SetServiceDataSource("itk_text_02",FlowAttribute.INPUT,"inter_help_doc","itk_text_02","itk_text_02",@"");
                    srExec.SetServiceDataSource("itk_text_03",FlowAttribute.INPUT,"inter_help_doc","itk_text_03","itk_text_03",@"");
                    srExec.SetServiceDataSource("itk_text_04",FlowAttribute.INPUT,"inter_help_doc","itk_text_04","itk_text_04",@"");
                    srExec.SetServiceDataSource("itk_text_05",FlowAttribute.INPUT,"inter_help_doc","itk_text_05","itk_text_05",@"");
                    // Execution follows the same pattern as the fetch branch: either the base
                    // class call or the direct call, whose result becomes bRetVal.
                    if (this.iEDKEIExists)
                    {
                        bRetVal = base.ExecuteService(srExec, sServiceName);
                    }
                    else
                    {
                        if (bRetVal)
                        {
                            bRetVal = srExec.ExecuteService();
                        }
                    }
                    // As in fetch, the MTD is read regardless of success and used only when the
                    // call returned true.
                    sMTD = srExec.GetLastOutMTD();
                    if(bRetVal)
                    {
                        // Init passes the same task name as fetch, "tskstdscreeninit", so both
                        // reach ProcessState under one task.
                        ctrlState.ProcessState("NCDCN", "galnelor", "inter_help_doc", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // On success or on false, the End hook runs before the return. It is skipped
                    // only when an exception is thrown.
                    if(bActEx)
                    {
                        objActEx.ExecuteService_End(ref sServiceName);
                    }
                    // A false result is returned without an exception, and the lists keep whatever
                    // the failed call left.
                    return bRetVal;
                }
                else if (sServiceName.ToLower() == "cdcmains1srsearch".ToLower())
                {
                    // The search bindings match fetch field for field, segment for segment. Only
                    // the service name here and the task name passed to ProcessState differ. A
                    // field added to one branch must be added to the other to keep them equal.
                    srExec.SetExecutionContext(@"ncdcn",@"cdcmains1srsearch",@"galnelor",@"inter_help_doc");
                    srExec.SetSegmentContext("_hseg","2",false,FlowAttribute.INPUT,false);
                    srExec.SetServiceDataSource("hdnbu",FlowAttribute.INPUT,"inter_help_doc","hdnhdnbu","hdnhdnbu",@"");
                    srExec.SetServiceDataSource("hdncc",FlowAttribute.INPUT,"inter_help_doc","hdnhdncc","hdnhdncc",@"");
                    srExec.SetServiceDataSource("hdncsouinstance",FlowAttribute.INPUT,"inter_help_doc","hdnhdncsouinstance","hdnhdncsouinstance",@"");
                    srExec.SetServiceDataSource("hdnguid",FlowAttribute.INPUT,"inter_help_doc","hdnhdnguid","hdnhdnguid",@"");
                    srExec.SetServiceDataSource("hdnhiddencontrol1",FlowAttribute.INPUT,"inter_help_doc","hdnhdnhiddencontrol1","hdnhdnhiddencontrol1",@"");
                    srExec.SetServiceDataSource("hdnhiddencontrol2",FlowAttribute.INPUT,"inter_help_doc","hdnhdnhiddencontrol2","hdnhdnhiddencontrol2",@"");
                    srExec.SetServiceDataSource("hdnlo",FlowAttribute.INPUT,"inter_help_doc","hdnhdnlo","hdnhdnlo",@"");
                    srExec.SetServiceDataSource("hdnou",FlowAttribute.INPUT,"inter_help_doc","hdnhdnou","hdnhdnou",@"");
                    srExec.SetServiceDataSource("hdnrecloc",FlowAttribute.INPUT,"inter_help_doc","hdnhdnrecloc","hdnhdnrecloc",@"");
                    srExec.SetServiceDataSource("hdnsrcloc",FlowAttribute.INPUT,"inter_help_doc","hdnhdnsrcloc","hdnhdnsrcloc",@"");
                    srExec.SetServiceDataSource("hdntimestamp",FlowAttribute.INPUT,"inter_help_doc","hdnhdntimestamp","hdnhdntimestamp",@"");
                    srExec.SetServiceDataSource("hiddencontrol1",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol1","hdnhiddencontrol1",@"");
                    srExec.SetServiceDataSource("hiddencontrol2",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol2","hdnhiddencontrol2",@"");
                    srExec.SetServiceDataSource("hiddencontrol3",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol3","hdnhiddencontrol3",@"");
                    srExec.SetServiceDataSource("hiddencontrol4",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol4","hdnhiddencontrol4",@"");
                    srExec.SetServiceDataSource("hiddencontrol5",FlowAttribute.INPUT,"inter_help_doc","hdnhiddencontrol5","hdnhiddencontrol5",@"");
                    srExec.SetServiceDataSource("hipbatchnofrm",FlowAttribute.INPUT,"inter_help_doc","txthipbatchnofrm","txthipbatchnofrm",@"");
                    srExec.SetServiceDataSource("hipbatchnoto",FlowAttribute.INPUT,"inter_help_doc","txthipbatchnoto","txthipbatchnoto",@"");
                    srExec.SetServiceDataSource("hipdoctype",FlowAttribute.INPUT,"inter_help_doc","cmbhipdoctype","cmbhipdoctype",@"");
                    srExec.SetServiceDataSource("hlpbilltype",FlowAttribute.INPUT,"inter_help_doc","cmbhlpbilltype","cmbhlpbilltype",@"");
                    srExec.SetServiceDataSource("hlpcurrency",FlowAttribute.INPUT,"inter_help_doc","cmbhlpcurrency","cmbhlpcurrency",@"");
                    srExec.SetServiceDataSource("hlpdocdatefrm",FlowAttribute.INPUT,"inter_help_doc","txthlpdocdatefrm","txthlpdocdatefrm",@"");
                    srExec.SetServiceDataSource("hlpdocdateto",FlowAttribute.INPUT,"inter_help_doc","txthlpdocdateto","txthlpdocdateto",@"");
                    srExec.SetServiceDataSource("hlpdocnofrom",FlowAttribute.INPUT,"inter_help_doc","txthlpdocnofrom","txthlpdocnofrom",@"");
                    srExec.SetServiceDataSource("hlpdocnoto",FlowAttribute.INPUT,"inter_help_doc","txthlpdocnoto","txthlpdocnoto",@"");
                    srExec.SetServiceDataSource("hlpfinbook",FlowAttribute.INPUT,"inter_help_doc","cmbhlpfinbook","cmbhlpfinbook",@"");
                    srExec.SetServiceDataSource("hlpgenetype",FlowAttribute.INPUT,"inter_help_doc","cmbhlpgenetype","cmbhlpgenetype",@"");
                    srExec.SetServiceDataSource("hlphdrschecode",FlowAttribute.INPUT,"inter_help_doc","dsphlphdrschecode","dsphlphdrschecode",@"");
                    srExec.SetServiceDataSource("hlpoldocnofrm",FlowAttribute.INPUT,"inter_help_doc","txthlpoldocnofrm","txthlpoldocnofrm",@"");
                    srExec.SetServiceDataSource("hlpoldocnoto",FlowAttribute.INPUT,"inter_help_doc","txthlpoldocnoto","txthlpoldocnoto",@"");
                    srExec.SetServiceDataSource("hlprefcode",FlowAttribute.INPUT,"inter_help_doc","txthlprefcode","txthlprefcode",@"");
                    srExec.SetServiceDataSource("hlprefinvno",FlowAttribute.INPUT,"inter_help_doc","txthlprefinvno","txthlprefinvno",@"");
                    srExec.SetServiceDataSource("prj_hdn_ctrl",FlowAttribute.INPUT,"inter_help_doc","hdnprj_hdn_ctrl","hdnprj_hdn_ctrl",@"");
                    srExec.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.INPUT,false);
                    srExec.SetServiceDataSource("itk_date_01",FlowAttribute.INPUT,"inter_help_doc","itk_date_01","itk_date_01",@"");
                    srExec.SetServiceDataSource("itk_date_02",FlowAttribute.INPUT,"inter_help_doc","itk_date_02","itk_date_02",@"");
                    srExec.SetServiceDataSource("itk_datetime_01",FlowAttribute.INPUT,"inter_help_doc","itk_datetime_01","itk_datetime_01",@"");
                    srExec.SetServiceDataSource("itk_datetime_02",FlowAttribute.INPUT,"inter_help_doc","itk_datetime_02","itk_datetime_02",@"");
                    srExec.SetServiceDataSource("itk_longtext_01",FlowAttribute.INPUT,"inter_help_doc","itk_longtext_01","itk_longtext_01",@"");
                    srExec.SetServiceDataSource("itk_numeric_01",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_01","itk_numeric_01",@"ITKPR_1");
                    srExec.SetServiceDataSource("itk_numeric_02",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_02","itk_numeric_02",@"ITKPR_2");
                    srExec.SetServiceDataSource("itk_numeric_03",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_03","itk_numeric_03",@"ITKPR_3");
                    srExec.SetServiceDataSource("itk_numeric_04",FlowAttribute.INPUT,"inter_help_doc","itk_numeric_04","itk_numeric_04",@"ITKPR_4");
                    srExec.SetServiceDataSource("itk_text_01",FlowAttribute.INPUT,"inter_help_doc","itk_text_01","itk_text_01",@"");
                    srExec.SetServiceDataSource("itk_text_02",FlowAttribute.INPUT,"inter_help_doc","itk_text_02","itk_text_02",@"");
                    srExec.SetServiceDataSource("itk_text_03",FlowAttribute.INPUT,"inter_help_doc","itk_text_03","itk_text_03",@"");
                    srExec.SetServiceDataSource("itk_text_04",FlowAttribute.INPUT,"inter_help_doc","itk_text_04","itk_text_04",@"");
                    srExec.SetServiceDataSource("itk_text_05",FlowAttribute.INPUT,"inter_help_doc","itk_text_05","itk_text_05",@"");
                    // Search fills the same grid as fetch with the same 1-to-17 number mapping, so
                    // both services must return the grid fields in the same order.
                    srExec.SetSegmentContext("mlgridmlout","2",true,FlowAttribute.OUTPUT,false);
                    srExec.SetServiceDataSource("itk_grid_date_01",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","15",@"");
                    srExec.SetServiceDataSource("itk_grid_numeric_01",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","16",@"ITKPR_G1");
                    srExec.SetServiceDataSource("itk_grid_numeric_02",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","17",@"ITKPR_G2");
                    srExec.SetServiceDataSource("itk_grid_text_01",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","12",@"");
                    srExec.SetServiceDataSource("itk_grid_text_02",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","13",@"");
                    srExec.SetServiceDataSource("itk_grid_text_03",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","14",@"");
                    srExec.SetServiceDataSource("mlbatchno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","3",@"");
                    srExec.SetServiceDataSource("mlcurrency",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","7",@"");
                    srExec.SetServiceDataSource("mldocdate",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","6",@"");
                    srExec.SetServiceDataSource("mldoctype",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","2",@"");
                    srExec.SetServiceDataSource("mldocumentno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","5",@"");
                    srExec.SetServiceDataSource("mlgentype",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","1",@"");
                    srExec.SetServiceDataSource("mlolddocno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","4",@"");
                    srExec.SetServiceDataSource("mlrefcode",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","10",@"");
                    srExec.SetServiceDataSource("mlrefinvno",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","11",@"");
                    srExec.SetServiceDataSource("mlschcode",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","9",@"");
                    srExec.SetServiceDataSource("mlstatus",FlowAttribute.OUTPUT,"inter_help_doc","mlmlgrid","8",@"");
                    srExec.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.INPUT,false);
                    srExec.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.INPUT,"inter_help_doc","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",@"");
                    // Same execution choice as the other two branches: either the base class call
                    // or the direct executor call.
                    if (this.iEDKEIExists)
                    {
                        bRetVal = base.ExecuteService(srExec, sServiceName);
                    }
                    else
                    {
                        if (bRetVal)
                        {
                            bRetVal = srExec.ExecuteService();
                        }
                    }
                    // Read before the success check, as in the other branches.
                    sMTD = srExec.GetLastOutMTD();
                    if(bRetVal)
                    {
                        // Search passes the task name "cdcmains1searchtr" to ProcessState instead
                        // of "tskstdscreeninit". This is the only difference from fetch after the
                        // call.
                        ctrlState.ProcessState("NCDCN", "galnelor", "inter_help_doc", sMTD, sServiceName, "cdcmains1searchtr", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    if(bActEx)
                    {
                        objActEx.ExecuteService_End(ref sServiceName);
                    }
                    return bRetVal;
                }
                else if (iEDKEIExists)
                {
                    return base.ExecuteService(null, sServiceName);
                }
                else
                    throw new Exception("Invalid Service");
            }
            catch (Exception e)
            {
                // ErrHdlr receives the exception by ref. If it replaces e, the message recorded
                // and rethrown below come from the replacement.
                if(bActEx)
                {
                    objActEx.ExecuteService_ErrHdlr(ref sServiceName, ref e);
                }
                // Records the service name, the message code "ILBO0019" and the exception message
                // before the rethrow.
                base.FillMessageObject("inter_help_doc : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                // Rethrows a new Exception with the same message and the caught exception as
                // InnerException, so the original stack trace is still available through the inner
                // exception.
                throw new Exception(e.Message, e);
            }
        }
    }
}

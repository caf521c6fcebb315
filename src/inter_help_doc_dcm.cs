/*
 * Prepares and starts an asynchronous service call for the inter_help_doc screen, choosing one of
 * three service names carried by the request. For the matched name, BeginExecuteService takes a
 * service executor from the session manager stored in the ASP.NET session. It sets the execution
 * context, then declares each segment and binds screen controls to it with a flow direction, and
 * finally starts the call. The "cdcmains1srfet" and "cdcmains1srsearch" branches send filter,
 * hidden and state controls and receive a grid, while "cdcmains1srinit" returns five combo
 * controls. Hooks on objActEx run at the start and on error when bActEx is set.
 */
namespace galnelor
{
	using System;   
	using System.Xml.XPath;	
	using System.Web;
   using Ramco.VW.RT.Web.Core;   
	using Ramco.VW.RT.State;
	using Plf.Ramco.WebCallout.Interface;
   using Plf.Itk.Ramco.Callout;
	using Plf.Ui.Ramco.Utility;

internal sealed partial class inter_help_doc : CILBO
	{
		/// <summary>
		/// Returns the IAsyncResult from whichever start path runs. Every matched branch returns,
		/// so control reaches the fallback at the end only when the service name matches none of
		/// the three. Every failure, including the deliberate "Invalid Service", leaves through the
		/// catch below, which records it and rethrows.
		/// </summary>
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			// Everything from the start hook to the executor start sits in one try. A missing
			// session entry, a bad request object or a failed setup call therefore all go through
			// the same error recording.
			try
			{
				// bActEx gates both objActEx hooks; when it is false, neither this start hook nor
				// the error hook in the catch runs.
				if(bActEx) 
				{
					objActEx.BeginExecuteService_Start(cb, reqState);
				}				
				// The manager is read from the session under the key "SessionManager". If the key
				// is absent, the cast yields null and the next line throws a
				// NullReferenceException, which the catch turns into a recorded error.
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];		
				// A single executor is configured by each branch through a fixed sequence of calls
				// and then started. The execution context is always set before any segment or data
				// source.
				IServiceExecutor executor = sessionManager.GetServiceExecutor();				
				// Service names are compared with string ==, an ordinal case-sensitive match, so
				// "CDCMAINS1SRFET" would not select this branch and would fall through to the end.
				// If reqState is not a VWMsgRequest, the as-cast gives null and reading
				// ServiceName throws.
				if((reqState as VWMsgRequest).ServiceName == "cdcmains1srfet" )
				{	
					// The second argument repeats the name tested above, and the last two repeat
					// this namespace and this class name. A new branch has to keep all of these in
					// step with its own test.
					executor.SetExecutionContext("ncdcn","cdcmains1srfet","galnelor","inter_help_doc");
					// _hseg is declared as an input segment, and the data sources listed after it,
					// down to the next segment call, are grouped under it. Each pairs a data item
					// name with a control id made of a control-type prefix plus the item name. For
					// example, item "hdnbu" pairs with control "hdnhdnbu", and item "hlpcurrency"
					// with combo "cmbhlpcurrency".
					executor.SetSegmentContext("_hseg", "2", false, FlowAttribute.INPUT, false);
					executor.SetServiceDataSource("hdnbu", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnbu", "hdnhdnbu", string.Empty);
					executor.SetServiceDataSource("hdncc", FlowAttribute.INPUT, "inter_help_doc", "hdnhdncc", "hdnhdncc", string.Empty);
					executor.SetServiceDataSource("hdncsouinstance", FlowAttribute.INPUT, "inter_help_doc", "hdnhdncsouinstance", "hdnhdncsouinstance", string.Empty);
					executor.SetServiceDataSource("hdnguid", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnguid", "hdnhdnguid", string.Empty);
					executor.SetServiceDataSource("hdnhiddencontrol1", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnhiddencontrol1", "hdnhdnhiddencontrol1", string.Empty);
					executor.SetServiceDataSource("hdnhiddencontrol2", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnhiddencontrol2", "hdnhdnhiddencontrol2", string.Empty);
					executor.SetServiceDataSource("hdnlo", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnlo", "hdnhdnlo", string.Empty);
					executor.SetServiceDataSource("hdnou", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnou", "hdnhdnou", string.Empty);
					executor.SetServiceDataSource("hdnrecloc", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnrecloc", "hdnhdnrecloc", string.Empty);
					executor.SetServiceDataSource("hdnsrcloc", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnsrcloc", "hdnhdnsrcloc", string.Empty);
					executor.SetServiceDataSource("hdntimestamp", FlowAttribute.INPUT, "inter_help_doc", "hdnhdntimestamp", "hdnhdntimestamp", string.Empty);
					// The hiddencontrol1 to hiddencontrol5 items bind to single-prefixed hdn
					// controls, while hdnhiddencontrol1 and hdnhiddencontrol2 bind to hdnhdn
					// controls. Only the item name tells the two sets apart.
					executor.SetServiceDataSource("hiddencontrol1", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol1", "hdnhiddencontrol1", string.Empty);
					executor.SetServiceDataSource("hiddencontrol2", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol2", "hdnhiddencontrol2", string.Empty);
					executor.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol3", "hdnhiddencontrol3", string.Empty);
					executor.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol4", "hdnhiddencontrol4", string.Empty);
					executor.SetServiceDataSource("hiddencontrol5", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol5", "hdnhiddencontrol5", string.Empty);
					// Ranges are bound as separate from and to items, such as txthipbatchnofrm and
					// txthipbatchnoto. Nothing here checks that the two ends are in order or that
					// both are filled.
					executor.SetServiceDataSource("hipbatchnofrm", FlowAttribute.INPUT, "inter_help_doc", "txthipbatchnofrm", "txthipbatchnofrm", string.Empty);
					executor.SetServiceDataSource("hipbatchnoto", FlowAttribute.INPUT, "inter_help_doc", "txthipbatchnoto", "txthipbatchnoto", string.Empty);
					executor.SetServiceDataSource("hipdoctype", FlowAttribute.INPUT, "inter_help_doc", "cmbhipdoctype", "cmbhipdoctype", string.Empty);
					executor.SetServiceDataSource("hlpbilltype", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpbilltype", "cmbhlpbilltype", string.Empty);
					executor.SetServiceDataSource("hlpcurrency", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpcurrency", "cmbhlpcurrency", string.Empty);
					executor.SetServiceDataSource("hlpdocdatefrm", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocdatefrm", "txthlpdocdatefrm", string.Empty);
					executor.SetServiceDataSource("hlpdocdateto", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocdateto", "txthlpdocdateto", string.Empty);
					executor.SetServiceDataSource("hlpdocnofrom", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocnofrom", "txthlpdocnofrom", string.Empty);
					executor.SetServiceDataSource("hlpdocnoto", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocnoto", "txthlpdocnoto", string.Empty);
					executor.SetServiceDataSource("hlpfinbook", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpfinbook", "cmbhlpfinbook", string.Empty);
					executor.SetServiceDataSource("hlpgenetype", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpgenetype", "cmbhlpgenetype", string.Empty);
					// Unlike every other item in this segment, hlphdrschecode binds to a control
					// with the dsp prefix rather than txt, cmb or hdn.
					executor.SetServiceDataSource("hlphdrschecode", FlowAttribute.INPUT, "inter_help_doc", "dsphlphdrschecode", "dsphlphdrschecode", string.Empty);
					executor.SetServiceDataSource("hlpoldocnofrm", FlowAttribute.INPUT, "inter_help_doc", "txthlpoldocnofrm", "txthlpoldocnofrm", string.Empty);
					executor.SetServiceDataSource("hlpoldocnoto", FlowAttribute.INPUT, "inter_help_doc", "txthlpoldocnoto", "txthlpoldocnoto", string.Empty);
					executor.SetServiceDataSource("hlprefcode", FlowAttribute.INPUT, "inter_help_doc", "txthlprefcode", "txthlprefcode", string.Empty);
					executor.SetServiceDataSource("hlprefinvno", FlowAttribute.INPUT, "inter_help_doc", "txthlprefinvno", "txthlprefinvno", string.Empty);
					executor.SetServiceDataSource("prj_hdn_ctrl", FlowAttribute.INPUT, "inter_help_doc", "hdnprj_hdn_ctrl", "hdnprj_hdn_ctrl", string.Empty);
					// le__hdrseg carries the itk_ items, whose control ids equal their item names.
					// This block is identical in all three branches, so a change to one copy must
					// be repeated in the other two.
					executor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INPUT, false);
					executor.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "inter_help_doc", "itk_date_01", "itk_date_01", string.Empty);
					executor.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "inter_help_doc", "itk_date_02", "itk_date_02", string.Empty);
					executor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "inter_help_doc", "itk_datetime_01", "itk_datetime_01", string.Empty);
					executor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "inter_help_doc", "itk_datetime_02", "itk_datetime_02", string.Empty);
					executor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "inter_help_doc", "itk_longtext_01", "itk_longtext_01", string.Empty);
					// Only numeric items pass a non-empty last argument: ITKPR_1 to ITKPR_4 here,
					// and ITKPR_G1 and ITKPR_G2 in the grid. Every other item passes string.Empty.
					executor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					executor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					executor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					executor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					executor.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "inter_help_doc", "itk_text_01", "itk_text_01", string.Empty);
					executor.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "inter_help_doc", "itk_text_02", "itk_text_02", string.Empty);
					executor.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "inter_help_doc", "itk_text_03", "itk_text_03", string.Empty);
					executor.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "inter_help_doc", "itk_text_04", "itk_text_04", string.Empty);
					executor.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "inter_help_doc", "itk_text_05", "itk_text_05", string.Empty);
					// mlgridmlout is the only output segment in this branch and the only one here
					// whose third argument is true. Its data sources bind to columns of the
					// mlmlgrid control rather than to single controls.
					executor.SetSegmentContext("mlgridmlout", "2", true, FlowAttribute.OUTPUT, false);
					// For grid items, the fifth argument is a column number as a string instead of
					// a repeated control id. The seventeen items use "1" to "17" once each: for
					// example, mlgentype is "1", mlstatus is "8" and itk_grid_numeric_02 is "17".
					// A new column therefore needs a number not already listed.
					executor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "15", string.Empty);
					executor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "16", "ITKPR_G1");
					executor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "17", "ITKPR_G2");
					executor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "12", string.Empty);
					executor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "13", string.Empty);
					executor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "14", string.Empty);
					executor.SetServiceDataSource("mlbatchno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "3", string.Empty);
					executor.SetServiceDataSource("mlcurrency", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "7", string.Empty);
					executor.SetServiceDataSource("mldocdate", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "6", string.Empty);
					executor.SetServiceDataSource("mldoctype", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "2", string.Empty);
					executor.SetServiceDataSource("mldocumentno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "5", string.Empty);
					executor.SetServiceDataSource("mlgentype", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "1", string.Empty);
					executor.SetServiceDataSource("mlolddocno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "4", string.Empty);
					executor.SetServiceDataSource("mlrefcode", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "10", string.Empty);
					executor.SetServiceDataSource("mlrefinvno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "11", string.Empty);
					executor.SetServiceDataSource("mlschcode", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "9", string.Empty);
					executor.SetServiceDataSource("mlstatus", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "8", string.Empty);
					// plf_state_segment holds a single input item, the hidden control
					// hdnhdnrt_stcontrol, sent along with the filters.
					executor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INPUT, false);
					executor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					// iEDKEIExists picks the starter. When it is set, the base class's
					// three-argument BeginExecuteService receives the configured executor;
					// otherwise the executor is started directly. Either way, the IAsyncResult is
					// returned as is.
					if(iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState,executor);
					}
					else
					{
						return executor.BeginExecuteService(cb, reqState);
					}					
				}
				// Reached only when the name is not "cdcmains1srfet", since that branch always
				// returns or throws.
				if((reqState as VWMsgRequest).ServiceName == "cdcmains1srinit" )
				{
					// This branch binds no _hseg, grid or state segment. It declares five combo
					// segments as output and sends only the le__hdrseg items as input.
					executor.SetExecutionContext("ncdcn","cdcmains1srinit","galnelor","inter_help_doc");
					// Each combo gets its own segment with both boolean arguments true, a pattern
					// used only in this branch. The same cmb controls are inputs in the other two
					// branches, so they flow out of this service and into those.
					executor.SetSegmentContext("hipdoccbseg", "1", true, FlowAttribute.OUTPUT, true);
					executor.SetServiceDataSource("hipdoctype", FlowAttribute.OUTPUT, "inter_help_doc", "cmbhipdoctype", "cmbhipdoctype", string.Empty);
					executor.SetSegmentContext("hlpbilcbseg", "1", true, FlowAttribute.OUTPUT, true);
					executor.SetServiceDataSource("hlpbilltype", FlowAttribute.OUTPUT, "inter_help_doc", "cmbhlpbilltype", "cmbhlpbilltype", string.Empty);
					executor.SetSegmentContext("hlpcurcbseg", "1", true, FlowAttribute.OUTPUT, true);
					executor.SetServiceDataSource("hlpcurrency", FlowAttribute.OUTPUT, "inter_help_doc", "cmbhlpcurrency", "cmbhlpcurrency", string.Empty);
					executor.SetSegmentContext("hlpfincbseg", "1", true, FlowAttribute.OUTPUT, true);
					executor.SetServiceDataSource("hlpfinbook", FlowAttribute.OUTPUT, "inter_help_doc", "cmbhlpfinbook", "cmbhlpfinbook", string.Empty);
					executor.SetSegmentContext("hlpgencbseg", "1", true, FlowAttribute.OUTPUT, true);
					executor.SetServiceDataSource("hlpgenetype", FlowAttribute.OUTPUT, "inter_help_doc", "cmbhlpgenetype", "cmbhlpgenetype", string.Empty);
					// Same le__hdrseg block as in the other branches, with the same ITKPR_ last
					// arguments on the numeric items.
					executor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INPUT, false);
					executor.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "inter_help_doc", "itk_date_01", "itk_date_01", string.Empty);
					executor.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "inter_help_doc", "itk_date_02", "itk_date_02", string.Empty);
					executor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "inter_help_doc", "itk_datetime_01", "itk_datetime_01", string.Empty);
					executor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "inter_help_doc", "itk_datetime_02", "itk_datetime_02", string.Empty);
					executor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "inter_help_doc", "itk_longtext_01", "itk_longtext_01", string.Empty);
					executor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					executor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					executor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					executor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					executor.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "inter_help_doc", "itk_text_01", "itk_text_01", string.Empty);
					executor.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "inter_help_doc", "itk_text_02", "itk_text_02", string.Empty);
					executor.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "inter_help_doc", "itk_text_03", "itk_text_03", string.Empty);
					executor.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "inter_help_doc", "itk_text_04", "itk_text_04", string.Empty);
					executor.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "inter_help_doc", "itk_text_05", "itk_text_05", string.Empty);
					// Same choice of starter as in the first branch: base with executor when
					// iEDKEIExists is set, otherwise the executor directly.
					if(iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState,executor);
					}
					else
					{
						return executor.BeginExecuteService(cb, reqState);
					}					
				}
				// Apart from the name tested here and passed to SetExecutionContext, this branch
				// binds exactly the same segments and items, in the same order, as the
				// "cdcmains1srfet" branch.
				if((reqState as VWMsgRequest).ServiceName == "cdcmains1srsearch" )
				{	
					executor.SetExecutionContext("ncdcn","cdcmains1srsearch","galnelor","inter_help_doc");
					executor.SetSegmentContext("_hseg", "2", false, FlowAttribute.INPUT, false);
					executor.SetServiceDataSource("hdnbu", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnbu", "hdnhdnbu", string.Empty);
					executor.SetServiceDataSource("hdncc", FlowAttribute.INPUT, "inter_help_doc", "hdnhdncc", "hdnhdncc", string.Empty);
					executor.SetServiceDataSource("hdncsouinstance", FlowAttribute.INPUT, "inter_help_doc", "hdnhdncsouinstance", "hdnhdncsouinstance", string.Empty);
					executor.SetServiceDataSource("hdnguid", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnguid", "hdnhdnguid", string.Empty);
					executor.SetServiceDataSource("hdnhiddencontrol1", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnhiddencontrol1", "hdnhdnhiddencontrol1", string.Empty);
					executor.SetServiceDataSource("hdnhiddencontrol2", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnhiddencontrol2", "hdnhdnhiddencontrol2", string.Empty);
					executor.SetServiceDataSource("hdnlo", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnlo", "hdnhdnlo", string.Empty);
					executor.SetServiceDataSource("hdnou", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnou", "hdnhdnou", string.Empty);
					executor.SetServiceDataSource("hdnrecloc", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnrecloc", "hdnhdnrecloc", string.Empty);
					executor.SetServiceDataSource("hdnsrcloc", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnsrcloc", "hdnhdnsrcloc", string.Empty);
					executor.SetServiceDataSource("hdntimestamp", FlowAttribute.INPUT, "inter_help_doc", "hdnhdntimestamp", "hdnhdntimestamp", string.Empty);
					executor.SetServiceDataSource("hiddencontrol1", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol1", "hdnhiddencontrol1", string.Empty);
					executor.SetServiceDataSource("hiddencontrol2", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol2", "hdnhiddencontrol2", string.Empty);
					executor.SetServiceDataSource("hiddencontrol3", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol3", "hdnhiddencontrol3", string.Empty);
					executor.SetServiceDataSource("hiddencontrol4", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol4", "hdnhiddencontrol4", string.Empty);
					executor.SetServiceDataSource("hiddencontrol5", FlowAttribute.INPUT, "inter_help_doc", "hdnhiddencontrol5", "hdnhiddencontrol5", string.Empty);
					executor.SetServiceDataSource("hipbatchnofrm", FlowAttribute.INPUT, "inter_help_doc", "txthipbatchnofrm", "txthipbatchnofrm", string.Empty);
					executor.SetServiceDataSource("hipbatchnoto", FlowAttribute.INPUT, "inter_help_doc", "txthipbatchnoto", "txthipbatchnoto", string.Empty);
					executor.SetServiceDataSource("hipdoctype", FlowAttribute.INPUT, "inter_help_doc", "cmbhipdoctype", "cmbhipdoctype", string.Empty);
					executor.SetServiceDataSource("hlpbilltype", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpbilltype", "cmbhlpbilltype", string.Empty);
					executor.SetServiceDataSource("hlpcurrency", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpcurrency", "cmbhlpcurrency", string.Empty);
					executor.SetServiceDataSource("hlpdocdatefrm", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocdatefrm", "txthlpdocdatefrm", string.Empty);
					executor.SetServiceDataSource("hlpdocdateto", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocdateto", "txthlpdocdateto", string.Empty);
					executor.SetServiceDataSource("hlpdocnofrom", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocnofrom", "txthlpdocnofrom", string.Empty);
					executor.SetServiceDataSource("hlpdocnoto", FlowAttribute.INPUT, "inter_help_doc", "txthlpdocnoto", "txthlpdocnoto", string.Empty);
					executor.SetServiceDataSource("hlpfinbook", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpfinbook", "cmbhlpfinbook", string.Empty);
					executor.SetServiceDataSource("hlpgenetype", FlowAttribute.INPUT, "inter_help_doc", "cmbhlpgenetype", "cmbhlpgenetype", string.Empty);
					executor.SetServiceDataSource("hlphdrschecode", FlowAttribute.INPUT, "inter_help_doc", "dsphlphdrschecode", "dsphlphdrschecode", string.Empty);
					executor.SetServiceDataSource("hlpoldocnofrm", FlowAttribute.INPUT, "inter_help_doc", "txthlpoldocnofrm", "txthlpoldocnofrm", string.Empty);
					executor.SetServiceDataSource("hlpoldocnoto", FlowAttribute.INPUT, "inter_help_doc", "txthlpoldocnoto", "txthlpoldocnoto", string.Empty);
					executor.SetServiceDataSource("hlprefcode", FlowAttribute.INPUT, "inter_help_doc", "txthlprefcode", "txthlprefcode", string.Empty);
					executor.SetServiceDataSource("hlprefinvno", FlowAttribute.INPUT, "inter_help_doc", "txthlprefinvno", "txthlprefinvno", string.Empty);
					executor.SetServiceDataSource("prj_hdn_ctrl", FlowAttribute.INPUT, "inter_help_doc", "hdnprj_hdn_ctrl", "hdnprj_hdn_ctrl", string.Empty);
					executor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INPUT, false);
					executor.SetServiceDataSource("itk_date_01", FlowAttribute.INPUT, "inter_help_doc", "itk_date_01", "itk_date_01", string.Empty);
					executor.SetServiceDataSource("itk_date_02", FlowAttribute.INPUT, "inter_help_doc", "itk_date_02", "itk_date_02", string.Empty);
					executor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INPUT, "inter_help_doc", "itk_datetime_01", "itk_datetime_01", string.Empty);
					executor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INPUT, "inter_help_doc", "itk_datetime_02", "itk_datetime_02", string.Empty);
					executor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INPUT, "inter_help_doc", "itk_longtext_01", "itk_longtext_01", string.Empty);
					executor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					executor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					executor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					executor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INPUT, "inter_help_doc", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					executor.SetServiceDataSource("itk_text_01", FlowAttribute.INPUT, "inter_help_doc", "itk_text_01", "itk_text_01", string.Empty);
					executor.SetServiceDataSource("itk_text_02", FlowAttribute.INPUT, "inter_help_doc", "itk_text_02", "itk_text_02", string.Empty);
					executor.SetServiceDataSource("itk_text_03", FlowAttribute.INPUT, "inter_help_doc", "itk_text_03", "itk_text_03", string.Empty);
					executor.SetServiceDataSource("itk_text_04", FlowAttribute.INPUT, "inter_help_doc", "itk_text_04", "itk_text_04", string.Empty);
					executor.SetServiceDataSource("itk_text_05", FlowAttribute.INPUT, "inter_help_doc", "itk_text_05", "itk_text_05", string.Empty);
					// The grid mapping matches the first branch column for column, so both
					// services bind the same items to the same mlmlgrid columns.
					executor.SetSegmentContext("mlgridmlout", "2", true, FlowAttribute.OUTPUT, false);
					executor.SetServiceDataSource("itk_grid_date_01", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "15", string.Empty);
					executor.SetServiceDataSource("itk_grid_numeric_01", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "16", "ITKPR_G1");
					executor.SetServiceDataSource("itk_grid_numeric_02", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "17", "ITKPR_G2");
					executor.SetServiceDataSource("itk_grid_text_01", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "12", string.Empty);
					executor.SetServiceDataSource("itk_grid_text_02", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "13", string.Empty);
					executor.SetServiceDataSource("itk_grid_text_03", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "14", string.Empty);
					executor.SetServiceDataSource("mlbatchno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "3", string.Empty);
					executor.SetServiceDataSource("mlcurrency", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "7", string.Empty);
					executor.SetServiceDataSource("mldocdate", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "6", string.Empty);
					executor.SetServiceDataSource("mldoctype", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "2", string.Empty);
					executor.SetServiceDataSource("mldocumentno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "5", string.Empty);
					executor.SetServiceDataSource("mlgentype", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "1", string.Empty);
					executor.SetServiceDataSource("mlolddocno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "4", string.Empty);
					executor.SetServiceDataSource("mlrefcode", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "10", string.Empty);
					executor.SetServiceDataSource("mlrefinvno", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "11", string.Empty);
					executor.SetServiceDataSource("mlschcode", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "9", string.Empty);
					executor.SetServiceDataSource("mlstatus", FlowAttribute.OUTPUT, "inter_help_doc", "mlmlgrid", "8", string.Empty);
					// The state segment and its one hidden control come last in both grid
					// branches, after the output grid.
					executor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INPUT, false);
					executor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INPUT, "inter_help_doc", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					// Same starter choice as in the other two branches.
					if(iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState,executor);
					}
					else
					{
						return executor.BeginExecuteService(cb, reqState);
					}					
				}
				// No name matched. With iEDKEIExists set, the base class is given the request with
				// a null executor instead of an error being raised here.
				if(iEDKEIExists)
				{
					// Passing null means the base call gets no segments or data sources from this
					// method for the unmatched name.
					return base.BeginExecuteService(cb, reqState,null);
				}				
				// This throw is caught by the catch just below, so an unknown name is recorded
				// through FillMessageObject like any other failure. For example, an empty
				// ServiceName matches no branch and, with iEDKEIExists false, ends here.
				throw new Exception("Invalid Service");
			}			
			catch(Exception err)
			{		
				// The error hook runs before the message is recorded, so anything it changes is
				// reflected in what follows.
				if(bActEx) 
				{
					// err is passed by ref, so the hook can replace the exception. The message
					// recorded and rethrown below comes from whatever err holds after this call.
					objActEx.BeginExecuteService_ErrHdlr(cb, reqState, ref err);
				}							
				// Records the failure with code ILBO0019, the exception's message and a context
				// text that embeds the requested name. For the name "x", the text reads
				// inter_help_doc : BeginExecuteService(sServiceName = "x").
				FillMessageObject("inter_help_doc : BeginExecuteService(sServiceName = \"" + (reqState as VWMsgRequest).ServiceName + "\")", "ILBO0019", err.Message);
				// A new Exception with the same message wraps err as its inner exception, so
				// callers reach the original error and its stack through InnerException.
				throw new Exception(err.Message, err);
			}
		}		
	}
}

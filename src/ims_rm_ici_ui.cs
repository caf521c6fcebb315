/*
 * Builds the server-side model of the inter-company invoice screen and runs its construction steps
 * in a fixed order. The constructor creates every Edit, Combo and Multiline field, loads link and
 * control-extension data, and reads a two-flag callout string that decides whether an extension
 * object is loaded by reflection. It then records the screen's identity as context values, loads
 * the screen definition, and calls AddViewInfo and then InitializeControls. When the extension is
 * active, its hooks run at the start, after each of those two steps and at the end, all sharing
 * htContextItems. Clear releases the control state and link data.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;

namespace galnelor
{
	[Serializable]
	internal sealed partial class ims_rm_ici_ui: CILBO
	{
		/// <summary>
		/// Extension object created by reflection; every call on it is guarded by bActEx, so it is
		/// only touched when creation succeeded.
		/// </summary>
		IIlboCallOut objActEx;
		ApplicationCallOut oAppCallOut;
		/// <summary>
		/// True only when the first callout flag is "y" and the extension object was created
		/// without an exception.
		/// </summary>
		bool bActEx;
		/// <summary>
		/// Set from the second callout flag; this constructor only records it.
		/// </summary>
		bool bClientEx;
		EzReport oReportCtrl;
		ControlState ctrlState;
		CustomURL oCustomURL;
		Plf.Ui.Ramco.Utility.ControlExtensions oCE;
		/// <summary>
		/// Result of InitializeCETable for this component, activity and screen, kept for later use
		/// of oCE.
		/// </summary>
		bool bCE;
		Plf.Ui.Ramco.Utility.DynamicLink oDlink;
		/// <summary>
		/// Result of InitializeLinkData for this screen.
		/// </summary>
		bool bLink;
		
		/// <summary>
		/// Steps run in a fixed order: fields are created, then the callout is read, then context
		/// values are set, the definition is loaded, and AddViewInfo and InitializeControls run,
		/// with extension hooks in between.
		/// </summary>
		public ims_rm_ici_ui()
		{
			#region InitializeControls
			m_conrvwrt_cctxt_component = new Edit();
			m_conrvwrt_cctxt_ou = new Edit();
			m_conrvwrt_lctxt_ou = new Edit();
			m_contxtreportid = new Edit();
			m_contxtreportparamvalue = new Edit();
			m_contxtreportpath = new Edit();
			m_concmbaccountcode3 = new Combo();
			m_concmbaddressid3 = new Combo();
			m_concmbbilltype2 = new Combo();
			m_concmbdestfb4 = new Combo();
			m_concmbdestou = new Combo();
			m_concmbdocumentcategory2 = new Combo();
			m_concmbdocumenttype2 = new Combo();
			m_concmbfinancebook2 = new Combo();
			m_concmbgenerationtype = new Combo();
			m_concmbincoautoadjust = new Combo();
			m_concmbincocurrency = new Combo();
			m_concmbincoelecpay = new Combo();
			m_concmbincopaymethod = new Combo();
			m_concmbincopaymode = new Combo();
			m_concmbincopayprcpoint = new Combo();
			m_concmbincopaypriority = new Combo();
			m_concmbmode = new Combo();
			m_concmbnumberingtype2 = new Combo();
			m_concmbsupplierctrlacccode4 = new Combo();
			m_condspacccodedesc4 = new Edit();
			m_condspaccountcodedescription3 = new Edit();
			m_condspcreatedby8 = new Edit();
			m_condspcreateddate8 = new Edit();
			m_condspcustomercode3 = new Edit();
			m_condspcustomername3 = new Edit();
			m_condspdestcompanydescription = new Edit();
			m_condspdestsuppliername4 = new Edit();
			m_condspdocumentdate2 = new Edit();
			m_condspincoexchgrate = new Edit();
			m_condspincototinvamt = new Edit();
			m_condspmodifiedby8 = new Edit();
			m_condspmodifieddate8 = new Edit();
			m_condsppropertno = new Edit();
			m_condsppurpose = new Edit();
			m_condspschemename = new Edit();
			m_condspstatus2 = new Edit();
			m_conhdnctxt_language = new Edit();
			m_conhdnctxt_ouinstance = new Edit();
			m_conhdnctxt_role = new Edit();
			m_conhdnctxt_service = new Edit();
			m_conhdnctxt_user = new Edit();
			m_conhdnhdnbu = new Edit();
			m_conhdnhdncc = new Edit();
			m_conhdnhdncsouinstance = new Edit();
			m_conhdnhdnguid = new Edit();
			m_conhdnhdnhiddencontrol1 = new Edit();
			m_conhdnhdnhiddencontrol2 = new Edit();
			m_conhdnhdnlo = new Edit();
			m_conhdnhdnou = new Edit();
			m_conhdnhdnrecloc = new Edit();
			m_conhdnhdnrt_stcontrol = new Edit();
			m_conhdnhdnsrcloc = new Edit();
			m_conhdnhdntimestamp = new Edit();
			m_conhdnhiddencontrol1 = new Edit();
			m_conhdnhiddencontrol2 = new Edit();
			m_conhdnhiddencontrol3 = new Edit();
			m_conhdnhiddencontrol4 = new Edit();
			m_conhdnhiddencontrol5 = new Edit();
			m_conhdnprj_hdn_ctrl = new Edit();
			m_conitk_date_01 = new Edit();
			m_conitk_date_02 = new Edit();
			m_conitk_datetime_01 = new Edit();
			m_conitk_datetime_02 = new Edit();
			m_conitk_longtext_01 = new Edit();
			m_conitk_numeric_01 = new Edit();
			m_conitk_numeric_02 = new Edit();
			m_conitk_numeric_03 = new Edit();
			m_conitk_numeric_04 = new Edit();
			m_conitk_select_link = new Combo();
			m_conitk_text_01 = new Edit();
			m_conitk_text_02 = new Edit();
			m_conitk_text_03 = new Edit();
			m_conitk_text_04 = new Edit();
			m_conitk_text_05 = new Edit();
			m_conmlgrid5 = new Multiline();
			m_contxtcomments4 = new Edit();
			m_contxtcustomernoteamount3 = new Edit();
			m_contxtcustomernotedate3 = new Edit();
			m_contxtcustomernoteno3 = new Edit();
			m_contxtdestamt4 = new Edit();
			m_contxtdestcompanycode4 = new Edit();
			m_contxtdestsuppliercode4 = new Edit();
			m_contxtdocumentno2 = new Edit();
			m_contxtduedate = new Edit();
			m_contxtincoancdate = new Edit();
			m_contxtincocomment = new Edit();
			m_contxtincopayterm = new Edit();
			m_contxtreferencecode3 = new Edit();
			m_contxtschemecode = new Edit();
			// Shared bag passed by ref to each extension hook, so a hook can add items or replace
			// the dictionary for later hooks.
			htContextItems = new Dictionary<String, Object>();
			plfrt_glv_ctrlpublish = new Edit();
			#endregion
			// Both pre-process flags are switched on for this screen before any definition is
			// loaded.
			oDDTask = new DataDrivenTask();
			IsPreProcess2=true;
			IsPreProcess3=true;
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData("NCDCN", "galnelor", "ims_rm_ici_ui");	
		oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
		bCE = oCE.InitializeCETable("NCDCN", "galnelor", "ims_rm_ici_ui", string.Empty);
		string sIActEx = string.Empty;
		oAppCallOut = new ApplicationCallOut();
		// The returned string holds one flag per character: the first enables the server extension
		// and the second enables client extension.
		sIActEx = oAppCallOut.GetApplicationCallOut("NCDCN", "galnelor", string.Empty, "ims_rm_ici_ui", 0, null);

					// A null or empty result leaves both flags false, so no extension hook runs.
					if (!string.IsNullOrEmpty(sIActEx))
					{
						// The comparison ignores case, so "Y" and "y" both match. For example,
						// "yn" sets bActEx and leaves bClientEx false.
						if (string.Compare(sIActEx.Substring(0, 1), "y", true) == 0)
						{
							bActEx = true;
							try
							{
								// Loads type galnelor_.ims_rm_ici_ui from assembly galnelor_ and
								// casts it to IIlboCallOut.
								objActEx = (IIlboCallOut)Activator.CreateInstance("galnelor_", "galnelor_.ims_rm_ici_ui").Unwrap();
							}
							catch(Exception)
							{
								// Any failure while loading or casting turns the extension off,
								// and construction continues without hooks.
								bActEx = false;
							}
						}
						// Substring(1, 1) needs at least two characters here, or it throws
						// ArgumentOutOfRangeException.
						if (string.Compare(sIActEx.Substring(1, 1), "y", true) == 0)
						{
							bClientEx = true;
						}
					}
		// The callout object is only needed to read the flags, so it is disposed before the rest
		// of construction.
		oAppCallOut.Dispose();
		if (bActEx == true)
		{
			// Runs before the control state, report control and context values exist, so the hook
			// sees only the empty fields and htContextItems.
			objActEx.Constructor_Start(ref htContextItems);
		}
			try
			{
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();
				
				#region GetCommonInfo
				SetContextValue ( "ICT_COMPONENTNAME", "NCDCN"); 
				SetContextValue ( "ICT_COMPONENTDESCRIPTION", "IMS Customer Credit Debit Note"); 
				SetContextValue ( "ICT_ACTIVITYNAME", "galnelor"); 
				SetContextValue ( "ICT_ACTIVITYDESCRIPTION", "Inter company Invoice"); 
				SetContextValue ( "ICT_ILBOCODE", "ims_rm_ici_ui"); 
				SetContextValue ( "ICT_ILBODESCRIPTION", "INTER COMPANY INVOICE"); 

				// Needs a current HTTP context whose session holds a SessionManager entry. If that
				// entry is missing, the next line fails, and the catch below rethrows the error.
				ISessionManager sessionManager	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IContext context		=	sessionManager.GetContextObject();
				oCustomURL = new CustomURL();
				// The context is passed by ref, so IsCustomised may replace it; the local copy is
				// not used afterwards here.
				oCustomURL.IsCustomised(ref context, "NCDCN", "galnelor", "ims_rm_ici_ui");
				// The definition is loaded before AddViewInfo and InitializeControls, which run
				// next.
				LoadILBODefinition("NCDCN", "galnelor", "ims_rm_ici_ui");

				#endregion
					
				#region AddControls
				// View information is added before the controls are initialized, and each step is
				// followed by its own hook.
				AddViewInfo();
				if (bActEx == true)
				{
					objActEx.Constructor_After_AddViewInfo(ref htContextItems);
				}
				InitializeControls();
				if (bActEx == true)
				{
					objActEx.Constructor_After_InitializeControls(ref htContextItems);
				}
				// Runs after both setup steps and their hooks, as the last step of construction.
				if (bActEx == true)
				{
					objActEx.Constructor_End(ref htContextItems);
				}
				#endregion
			}
			catch (Exception ex)
			{
				// Rethrows with the same message and keeps the original exception as
				// InnerException, so its stack trace is still available.
				throw new Exception(ex.Message, ex);
			}
		}
		
		private Edit m_conrvwrt_cctxt_component;
		private Edit m_conrvwrt_cctxt_ou;
		private Edit m_conrvwrt_lctxt_ou;
		private Edit m_contxtreportid;
		private Edit m_contxtreportparamvalue;
		private Edit m_contxtreportpath;
		private Combo m_concmbaccountcode3;
		private Combo m_concmbaddressid3;
		private Combo m_concmbbilltype2;
		private Combo m_concmbdestfb4;
		private Combo m_concmbdestou;
		private Combo m_concmbdocumentcategory2;
		private Combo m_concmbdocumenttype2;
		private Combo m_concmbfinancebook2;
		private Combo m_concmbgenerationtype;
		private Combo m_concmbincoautoadjust;
		private Combo m_concmbincocurrency;
		private Combo m_concmbincoelecpay;
		private Combo m_concmbincopaymethod;
		private Combo m_concmbincopaymode;
		private Combo m_concmbincopayprcpoint;
		private Combo m_concmbincopaypriority;
		private Combo m_concmbmode;
		private Combo m_concmbnumberingtype2;
		private Combo m_concmbsupplierctrlacccode4;
		private Edit m_condspacccodedesc4;
		private Edit m_condspaccountcodedescription3;
		private Edit m_condspcreatedby8;
		private Edit m_condspcreateddate8;
		private Edit m_condspcustomercode3;
		private Edit m_condspcustomername3;
		private Edit m_condspdestcompanydescription;
		private Edit m_condspdestsuppliername4;
		private Edit m_condspdocumentdate2;
		private Edit m_condspincoexchgrate;
		private Edit m_condspincototinvamt;
		private Edit m_condspmodifiedby8;
		private Edit m_condspmodifieddate8;
		private Edit m_condsppropertno;
		private Edit m_condsppurpose;
		private Edit m_condspschemename;
		private Edit m_condspstatus2;
		private Edit m_conhdnctxt_language;
		private Edit m_conhdnctxt_ouinstance;
		private Edit m_conhdnctxt_role;
		private Edit m_conhdnctxt_service;
		private Edit m_conhdnctxt_user;
		private Edit m_conhdnhdnbu;
		private Edit m_conhdnhdncc;
		private Edit m_conhdnhdncsouinstance;
		private Edit m_conhdnhdnguid;
		private Edit m_conhdnhdnhiddencontrol1;
		private Edit m_conhdnhdnhiddencontrol2;
		private Edit m_conhdnhdnlo;
		private Edit m_conhdnhdnou;
		private Edit m_conhdnhdnrecloc;
		private Edit m_conhdnhdnrt_stcontrol;
		private Edit m_conhdnhdnsrcloc;
		private Edit m_conhdnhdntimestamp;
		private Edit m_conhdnhiddencontrol1;
		private Edit m_conhdnhiddencontrol2;
		private Edit m_conhdnhiddencontrol3;
		private Edit m_conhdnhiddencontrol4;
		private Edit m_conhdnhiddencontrol5;
		private Edit m_conhdnprj_hdn_ctrl;
		private Edit m_conitk_date_01;
		private Edit m_conitk_date_02;
		private Edit m_conitk_datetime_01;
		private Edit m_conitk_datetime_02;
		private Edit m_conitk_longtext_01;
		private Edit m_conitk_numeric_01;
		private Edit m_conitk_numeric_02;
		private Edit m_conitk_numeric_03;
		private Edit m_conitk_numeric_04;
		private Combo m_conitk_select_link;
		private Edit m_conitk_text_01;
		private Edit m_conitk_text_02;
		private Edit m_conitk_text_03;
		private Edit m_conitk_text_04;
		private Edit m_conitk_text_05;
		private Multiline m_conmlgrid5;
		private Edit m_contxtcomments4;
		private Edit m_contxtcustomernoteamount3;
		private Edit m_contxtcustomernotedate3;
		private Edit m_contxtcustomernoteno3;
		private Edit m_contxtdestamt4;
		private Edit m_contxtdestcompanycode4;
		private Edit m_contxtdestsuppliercode4;
		private Edit m_contxtdocumentno2;
		private Edit m_contxtduedate;
		private Edit m_contxtincoancdate;
		private Edit m_contxtincocomment;
		private Edit m_contxtincopayterm;
		private Edit m_contxtreferencecode3;
		private Edit m_contxtschemecode;
		/// <summary>
		/// Created in the constructor before any hook runs, so the first hook never receives null.
		/// </summary>
		private Dictionary<String, Object> htContextItems;
		private Edit plfrt_glv_ctrlpublish;
		/// <summary>
		/// Created in the constructor right after the controls.
		/// </summary>
		private DataDrivenTask oDDTask;
		/// <summary>
		/// Clears and then nulls each object, so a second call skips both blocks. oCE, oReportCtrl
		/// and objActEx are left as they are.
		/// </summary>
		public void Clear()
		{
			if (ctrlState != null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if (oDlink != null)
			{
				oDlink.Clear();
				oDlink = null;
			}
		}
	}
}

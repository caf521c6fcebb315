/*
 * Builds and resets the server-side model of a search screen made of edit, combo and grid
 * controls, with optional hooks into a callout object that is loaded at run time. The constructor
 * creates every control and loads link and control-extension data. It then reads a two-flag
 * setting that decides whether the callout is loaded, sets context items, and runs
 * LoadILBODefinition, AddViewInfo and InitializeControls in that order. InitializeControls gives
 * each control its runtime name and type, and ResetControls clears the controls and then calls
 * InitializeControls again to reapply them. Every hook call passes the shared htContextItems
 * dictionary by reference.
 */
using System;
using System.Web.UI.WebControls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;
using Ramco.VW.RT.Web;
using System.Collections.Generic;
using System.Web;
using Controls = Ramco.VW.RT.Web.Controls;

namespace galnelor
{
	[global::System.Serializable]
	sealed partial class inter_help_doc:CILBO
	{
		/// <summary>
		/// Each m_con field is created in the constructor, and most are named and typed in
		/// InitializeControls by their string id and emptied in ResetControls; a new control should
		/// follow the same steps to be named and reset like the others.
		/// </summary>
		private Controls.Edit m_conrvwrt_cctxt_component;
		private Controls.Edit m_conrvwrt_cctxt_ou;
		private Controls.Edit m_conrvwrt_lctxt_ou;
		private Controls.Edit m_contxtreportid;
		private Controls.Edit m_contxtreportparamvalue;
		private Controls.Edit m_contxtreportpath;
		private Controls.Combo m_concmbhipdoctype;
		private Controls.Combo m_concmbhlpbilltype;
		private Controls.Combo m_concmbhlpcurrency;
		private Controls.Combo m_concmbhlpfinbook;
		private Controls.Combo m_concmbhlpgenetype;
		private Controls.Edit m_condsphlphdrschecode;
		private Controls.Edit m_conhdnctxt_language;
		private Controls.Edit m_conhdnctxt_ouinstance;
		private Controls.Edit m_conhdnctxt_role;
		private Controls.Edit m_conhdnctxt_service;
		private Controls.Edit m_conhdnctxt_user;
		private Controls.Edit m_conhdnhdnbu;
		private Controls.Edit m_conhdnhdncc;
		private Controls.Edit m_conhdnhdncsouinstance;
		private Controls.Edit m_conhdnhdnguid;
		private Controls.Edit m_conhdnhdnhiddencontrol1;
		private Controls.Edit m_conhdnhdnhiddencontrol2;
		private Controls.Edit m_conhdnhdnlo;
		private Controls.Edit m_conhdnhdnou;
		private Controls.Edit m_conhdnhdnrecloc;
		private Controls.Edit m_conhdnhdnrt_stcontrol;
		private Controls.Edit m_conhdnhdnsrcloc;
		private Controls.Edit m_conhdnhdntimestamp;
		private Controls.Edit m_conhdnhiddencontrol1;
		private Controls.Edit m_conhdnhiddencontrol2;
		private Controls.Edit m_conhdnhiddencontrol3;
		private Controls.Edit m_conhdnhiddencontrol4;
		private Controls.Edit m_conhdnhiddencontrol5;
		private Controls.Edit m_conhdnprj_hdn_ctrl;
		private Controls.Edit m_conitk_date_01;
		private Controls.Edit m_conitk_date_02;
		private Controls.Edit m_conitk_datetime_01;
		private Controls.Edit m_conitk_datetime_02;
		private Controls.Edit m_conitk_longtext_01;
		private Controls.Edit m_conitk_numeric_01;
		private Controls.Edit m_conitk_numeric_02;
		private Controls.Edit m_conitk_numeric_03;
		private Controls.Edit m_conitk_numeric_04;
		private Controls.Combo m_conitk_select_link;
		private Controls.Edit m_conitk_text_01;
		private Controls.Edit m_conitk_text_02;
		private Controls.Edit m_conitk_text_03;
		private Controls.Edit m_conitk_text_04;
		private Controls.Edit m_conitk_text_05;
		private Controls.Multiline m_conmlmlgrid;
		private Controls.Edit m_contxthipbatchnofrm;
		private Controls.Edit m_contxthipbatchnoto;
		private Controls.Edit m_contxthlpdocdatefrm;
		private Controls.Edit m_contxthlpdocdateto;
		private Controls.Edit m_contxthlpdocnofrom;
		private Controls.Edit m_contxthlpdocnoto;
		private Controls.Edit m_contxthlpoldocnofrm;
		private Controls.Edit m_contxthlpoldocnoto;
		private Controls.Edit m_contxthlprefcode;
		private Controls.Edit m_contxthlprefinvno;
		Controls.Edit plfrt_glv_ctrlpublish;
		/// <summary>
		/// Shared state passed by ref to every callout hook, so a hook can add entries or replace
		/// the whole dictionary, and later hooks see that change.
		/// </summary>
		Dictionary<string, Object> htContextItems = new Dictionary<string, object>(); 
		bool bActEx = false;        // whether custom code exists?
		bool bClientEx = false;     // whether client code exists?
		/* == ILBO - Document == */
		private ApplicationCallOut oAppCallOut;
		/// <summary>
		/// Stays null unless the first flag of the callout setting is y and creating the instance
		/// succeeds; every hook call is guarded by bActEx, which is true only in that case.
		/// </summary>
		private IIlboCallOut objActEx = null;
		EzReport oReportCtrl;
		ControlState ctrlState;
		CustomURL oCustomURL;
		ControlExtensions oCE;
		bool bCE;
		DynamicLink oDlink;
		bool bLink;
		DataDrivenTask oDDTask =new DataDrivenTask();
		#region [ Constructor ]
		/// <summary>
		/// The callout flags are read before any hook runs, so bActEx is settled before
		/// Constructor_Start. The later steps then run inside a try that wraps any failure.
		/// </summary>
		public inter_help_doc()
		{
			m_conrvwrt_cctxt_component = new Controls.Edit();
			m_conrvwrt_cctxt_ou = new Controls.Edit();
			m_conrvwrt_lctxt_ou = new Controls.Edit();
			m_contxtreportid = new Controls.Edit();
			m_contxtreportparamvalue = new Controls.Edit();
			m_contxtreportpath = new Controls.Edit();
			m_concmbhipdoctype = new Controls.Combo();
			m_concmbhlpbilltype = new Controls.Combo();
			m_concmbhlpcurrency = new Controls.Combo();
			m_concmbhlpfinbook = new Controls.Combo();
			m_concmbhlpgenetype = new Controls.Combo();
			m_condsphlphdrschecode = new Controls.Edit();
			m_conhdnctxt_language = new Controls.Edit();
			m_conhdnctxt_ouinstance = new Controls.Edit();
			m_conhdnctxt_role = new Controls.Edit();
			m_conhdnctxt_service = new Controls.Edit();
			m_conhdnctxt_user = new Controls.Edit();
			m_conhdnhdnbu = new Controls.Edit();
			m_conhdnhdncc = new Controls.Edit();
			m_conhdnhdncsouinstance = new Controls.Edit();
			m_conhdnhdnguid = new Controls.Edit();
			m_conhdnhdnhiddencontrol1 = new Controls.Edit();
			m_conhdnhdnhiddencontrol2 = new Controls.Edit();
			m_conhdnhdnlo = new Controls.Edit();
			m_conhdnhdnou = new Controls.Edit();
			m_conhdnhdnrecloc = new Controls.Edit();
			m_conhdnhdnrt_stcontrol = new Controls.Edit();
			m_conhdnhdnsrcloc = new Controls.Edit();
			m_conhdnhdntimestamp = new Controls.Edit();
			m_conhdnhiddencontrol1 = new Controls.Edit();
			m_conhdnhiddencontrol2 = new Controls.Edit();
			m_conhdnhiddencontrol3 = new Controls.Edit();
			m_conhdnhiddencontrol4 = new Controls.Edit();
			m_conhdnhiddencontrol5 = new Controls.Edit();
			m_conhdnprj_hdn_ctrl = new Controls.Edit();
			m_conitk_date_01 = new Controls.Edit();
			m_conitk_date_02 = new Controls.Edit();
			m_conitk_datetime_01 = new Controls.Edit();
			m_conitk_datetime_02 = new Controls.Edit();
			m_conitk_longtext_01 = new Controls.Edit();
			m_conitk_numeric_01 = new Controls.Edit();
			m_conitk_numeric_02 = new Controls.Edit();
			m_conitk_numeric_03 = new Controls.Edit();
			m_conitk_numeric_04 = new Controls.Edit();
			m_conitk_select_link = new Controls.Combo();
			m_conitk_text_01 = new Controls.Edit();
			m_conitk_text_02 = new Controls.Edit();
			m_conitk_text_03 = new Controls.Edit();
			m_conitk_text_04 = new Controls.Edit();
			m_conitk_text_05 = new Controls.Edit();
			m_conmlmlgrid = new Controls.Multiline();
			m_contxthipbatchnofrm = new Controls.Edit();
			m_contxthipbatchnoto = new Controls.Edit();
			m_contxthlpdocdatefrm = new Controls.Edit();
			m_contxthlpdocdateto = new Controls.Edit();
			m_contxthlpdocnofrom = new Controls.Edit();
			m_contxthlpdocnoto = new Controls.Edit();
			m_contxthlpoldocnofrm = new Controls.Edit();
			m_contxthlpoldocnoto = new Controls.Edit();
			m_contxthlprefcode = new Controls.Edit();
			m_contxthlprefinvno = new Controls.Edit();
			plfrt_glv_ctrlpublish = new Controls.Edit();
			//Pre Process is set to true for all ILBOs
			base.IsPreProcess1 = true;
			base.IsPreProcess2 = true;
			base.IsPreProcess3 = true;
			// Initialize the Link Data
			oDlink = new DynamicLink();
			// The outcome of loading the link data is kept in bLink, and the DynamicLink object
			// itself is released later by Clear.
			bLink = oDlink.InitializeLinkData("NCDCN", "galnelor", "inter_help_doc");
			//Initialize the Control Extensions Data
            oCE = new ControlExtensions();
			bCE = this.oCE.InitializeCETable("NCDCN", "galnelor", "inter_help_doc", string.Empty);
			//Check if Custom Code Exists : IL => Y - y, CC => Y - y
			string strCustomCode = string.Empty;
			oAppCallOut = new ApplicationCallOut();
			// The returned string carries two flags, both compared to y with case ignored. Its
			// first character enables the server-side callout and its second sets bClientEx. For
			// example, "Yn" sets bActEx and leaves bClientEx false, while "nY" sets only
			// bClientEx; a null or empty result leaves both false.
			strCustomCode = oAppCallOut.GetApplicationCallOut("NCDCN", "galnelor", string.Empty, "inter_help_doc", 0, null); 
			if (!string.IsNullOrEmpty(strCustomCode))
			{
				if (string.Compare(strCustomCode.Substring(0, 1), "y", true) == 0)//This is for checking Custom code exists
				{
					bActEx = true;
					try
					{
						// CreateInstance takes an assembly name and a type name and returns a
						// handle that Unwrap turns into the object. A missing assembly or type, or
						// an object that does not implement IIlboCallOut, lands in the catch,
						// which turns the hooks off instead of failing construction.
						objActEx = (IIlboCallOut)Activator.CreateInstance("galnelor_", "galnelor_.inter_help_doc").Unwrap();
					}
					catch (Exception)
					{
						bActEx = false;
					}
				}
                // Reads the second character, so a non-empty setting is expected to hold at least
                // two characters.
                if (string.Compare(strCustomCode.Substring(1, 1), "y", true) == 0)
                {
                    bClientEx = true;
                }
			}
			// Only the returned string is needed from the call-out lookup, so the object is
			// disposed as soon as the flags are read.
			oAppCallOut.Dispose();
			// This hook runs before the try below, so an exception from Constructor_Start reaches
			// the caller as thrown, without the wrapping the later steps get.
			if (bActEx)
			{
				//calling constructor_start function
				objActEx.Constructor_Start(ref htContextItems);
			}
			try
			{
					ctrlState = new ControlState();
					oReportCtrl = new EzReport();

				#region Set Context Items
				SetContextValue("ICT_COMPONENTNAME", "NCDCN");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "IMS Customer Credit Debit Note");
				SetContextValue("ICT_ACTIVITYNAME", "galnelor");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Inter company Invoice");
				SetContextValue("ICT_ILBOCODE", "inter_help_doc");
				SetContextValue("ICT_ILBODESCRIPTION", "Help On Document");
				#endregion
                // Needs a live HTTP request whose session holds a SessionManager entry. A missing
                // context, session or entry ends in an exception, which the catch below wraps.
                ISessionManager oSessnMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IContext oCtx = oSessnMgr.GetContextObject();
                oCustomURL = new CustomURL();
                oCustomURL.IsCustomised(ref oCtx, "NCDCN", "galnelor", "inter_help_doc");

				// Loads the screen definition, adds the views, then names the controls. The
				// callout gets a hook after each of the last two steps, and InitializeControls
				// fires its own Start and End hooks between them.
				LoadILBODefinition("NCDCN","galnelor", "inter_help_doc");
				AddViewInfo();
				if (bActEx)
				{
					//calling constructor_after_addviewinfo function
					objActEx.Constructor_After_AddViewInfo(ref htContextItems);
				}
				InitializeControls();
				if (bActEx)
				{
					//calling constructor_after_initializecontrols function
					objActEx.Constructor_After_InitializeControls(ref htContextItems);
				}
				if(bActEx)
				{
					//calling constructor_end function
					objActEx.Constructor_End(ref htContextItems);
				}
				
			}
			catch(Exception Ex)
			{
				// Wraps any failure in a new Exception with the same message and keeps the
				// original as InnerException. A failure inside InitializeControls arrives here
				// already wrapped, so it ends up wrapped twice.
				throw new Exception(Ex.Message,Ex);
			}
		}
		#endregion
		
		#region [ Clear Nested Control Components]
		/// <summary>
		/// Releases the control state and link objects and sets both fields to null, so a second
		/// call does nothing; the edit, combo and grid controls are left untouched.
		/// </summary>
		public void Clear()
		{
			if (ctrlState != null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}

			//Clear Link
			if (oDlink != null)
			{
				oDlink.Clear();
				oDlink = null;
			}
		}		// Clear()
		#endregion
		
		#region [ InitializeControls ]
		
		/// <summary>
		/// Called from the constructor and again from ResetControls, so the Start and End hooks run
		/// on both paths and each SetIdentity call is made again on every reset.
		/// </summary>
		void InitializeControls()
		{
			if (bActEx)
			{
				//calling initializecontrols_start function
				objActEx.InitializeControls_Start(ref htContextItems);
			}
			try
			{
				// The ControlType set here decides how the runtime treats the field. Most search
				// range fields are registered as Others, while the combos, the grid and two itk
				// text fields stay visible.
				this.plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",Controls.ControlType.Others);
				m_contxtreportid.SetIdentity("reportid",Controls.ControlType.Others);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue",Controls.ControlType.Others);
				m_contxtreportpath.SetIdentity("reportpath",Controls.ControlType.Others);
				m_concmbhipdoctype.SetIdentity("cmbhipdoctype",Controls.ControlType.Dropdown);
				m_concmbhlpbilltype.SetIdentity("cmbhlpbilltype",Controls.ControlType.Dropdown);
				m_concmbhlpcurrency.SetIdentity("cmbhlpcurrency",Controls.ControlType.Dropdown);
				m_concmbhlpfinbook.SetIdentity("cmbhlpfinbook",Controls.ControlType.Dropdown);
				m_concmbhlpgenetype.SetIdentity("cmbhlpgenetype",Controls.ControlType.Dropdown);
				m_condsphlphdrschecode.SetIdentity("dsphlphdrschecode",Controls.ControlType.Display);
				m_conhdnctxt_language.SetIdentity("hdnctxt_language",Controls.ControlType.Others);
				m_conhdnctxt_ouinstance.SetIdentity("hdnctxt_ouinstance",Controls.ControlType.Others);
				m_conhdnctxt_role.SetIdentity("hdnctxt_role",Controls.ControlType.Others);
				m_conhdnctxt_service.SetIdentity("hdnctxt_service",Controls.ControlType.Others);
				m_conhdnctxt_user.SetIdentity("hdnctxt_user",Controls.ControlType.Others);
				m_conhdnhdnbu.SetIdentity("hdnhdnbu",Controls.ControlType.Others);
				m_conhdnhdncc.SetIdentity("hdnhdncc",Controls.ControlType.Others);
				m_conhdnhdncsouinstance.SetIdentity("hdnhdncsouinstance",Controls.ControlType.Others);
				m_conhdnhdnguid.SetIdentity("hdnhdnguid",Controls.ControlType.Others);
				m_conhdnhdnhiddencontrol1.SetIdentity("hdnhdnhiddencontrol1",Controls.ControlType.Others);
				m_conhdnhdnhiddencontrol2.SetIdentity("hdnhdnhiddencontrol2",Controls.ControlType.Others);
				m_conhdnhdnlo.SetIdentity("hdnhdnlo",Controls.ControlType.Others);
				m_conhdnhdnou.SetIdentity("hdnhdnou",Controls.ControlType.Others);
				m_conhdnhdnrecloc.SetIdentity("hdnhdnrecloc",Controls.ControlType.Others);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",Controls.ControlType.Others);
				m_conhdnhdnsrcloc.SetIdentity("hdnhdnsrcloc",Controls.ControlType.Others);
				m_conhdnhdntimestamp.SetIdentity("hdnhdntimestamp",Controls.ControlType.Others);
				m_conhdnhiddencontrol1.SetIdentity("hdnhiddencontrol1",Controls.ControlType.Others);
				m_conhdnhiddencontrol2.SetIdentity("hdnhiddencontrol2",Controls.ControlType.Others);
				m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3",Controls.ControlType.Others);
				m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4",Controls.ControlType.Others);
				m_conhdnhiddencontrol5.SetIdentity("hdnhiddencontrol5",Controls.ControlType.Others);
				m_conhdnprj_hdn_ctrl.SetIdentity("hdnprj_hdn_ctrl",Controls.ControlType.Others);
				m_conitk_date_01.SetIdentity("itk_date_01",Controls.ControlType.Others);
				m_conitk_date_02.SetIdentity("itk_date_02",Controls.ControlType.Others);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01",Controls.ControlType.Others);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02",Controls.ControlType.Others);
				m_conitk_longtext_01.SetIdentity("itk_longtext_01",Controls.ControlType.TextBox);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01",Controls.ControlType.Others);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02",Controls.ControlType.Others);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03",Controls.ControlType.Others);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04",Controls.ControlType.Others);
				m_conitk_select_link.SetIdentity("itk_select_link",Controls.ControlType.Dropdown);
				m_conitk_text_01.SetIdentity("itk_text_01",Controls.ControlType.TextBox);
				m_conitk_text_02.SetIdentity("itk_text_02",Controls.ControlType.Others);
				m_conitk_text_03.SetIdentity("itk_text_03",Controls.ControlType.Others);
				m_conitk_text_04.SetIdentity("itk_text_04",Controls.ControlType.Others);
				m_conitk_text_05.SetIdentity("itk_text_05",Controls.ControlType.Others);
				m_conmlmlgrid.SetIdentity("mlmlgrid",Controls.ControlType.List);
				m_contxthipbatchnofrm.SetIdentity("txthipbatchnofrm",Controls.ControlType.Others);
				m_contxthipbatchnoto.SetIdentity("txthipbatchnoto",Controls.ControlType.Others);
				m_contxthlpdocdatefrm.SetIdentity("txthlpdocdatefrm",Controls.ControlType.Others);
				m_contxthlpdocdateto.SetIdentity("txthlpdocdateto",Controls.ControlType.Others);
				m_contxthlpdocnofrom.SetIdentity("txthlpdocnofrom",Controls.ControlType.Others);
				m_contxthlpdocnoto.SetIdentity("txthlpdocnoto",Controls.ControlType.Others);
				m_contxthlpoldocnofrm.SetIdentity("txthlpoldocnofrm",Controls.ControlType.Others);
				m_contxthlpoldocnoto.SetIdentity("txthlpoldocnoto",Controls.ControlType.Others);
				m_contxthlprefcode.SetIdentity("txthlprefcode",Controls.ControlType.Others);
				m_contxthlprefinvno.SetIdentity("txthlprefinvno",Controls.ControlType.Others);


			    // The base version runs only when the base flag iEDKEIExists is set, and only
			    // after every field here has been given its identity.
			    if(base.iEDKEIExists)
				{
					base.InitializeControls();
				}
				if (bActEx)
				{
					//calling initializecontrols_end function
					objActEx.InitializeControls_End(ref htContextItems);
				}
			}
			catch(Exception Ex)
			{
				// The handler receives the exception by ref and may replace it, so the message
				// that is logged and rethrown comes from whatever Ex holds after the hook returns.
				if (bActEx)
				{
					//calling initializecontrols_errhdlr function
					objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref Ex);
				}
				// Records code ILBO0001 with the message, then rethrows it wrapped so the caller
				// still sees the failure.
				FillMessageObject("inter_help_doc : InitializeControls()", "ILBO0001", Ex.Message);
				throw new Exception(Ex.Message,Ex);
			}
		}		// InitializeControls()
		#endregion
			
		#region [ ResetControls ]
		/// <summary>
		/// Clears every named control and then reruns InitializeControls, so identities are back in
		/// place after a reset. The InitializeControls Start and End hooks fire inside the
		/// ResetControls Start and End hooks.
		/// </summary>
		public override void ResetControls()
		{
			if (bActEx)
			{
				//calling resetcontrols_start function
				objActEx.ResetControls_Start(ref htContextItems);
			}
			try
			{
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concmbhipdoctype.Clear();
				m_concmbhlpbilltype.Clear();
				m_concmbhlpcurrency.Clear();
				m_concmbhlpfinbook.Clear();
				m_concmbhlpgenetype.Clear();
				m_condsphlphdrschecode.Clear();
				m_conhdnctxt_language.Clear();
				m_conhdnctxt_ouinstance.Clear();
				m_conhdnctxt_role.Clear();
				m_conhdnctxt_service.Clear();
				m_conhdnctxt_user.Clear();
				m_conhdnhdnbu.Clear();
				m_conhdnhdncc.Clear();
				m_conhdnhdncsouinstance.Clear();
				m_conhdnhdnguid.Clear();
				m_conhdnhdnhiddencontrol1.Clear();
				m_conhdnhdnhiddencontrol2.Clear();
				m_conhdnhdnlo.Clear();
				m_conhdnhdnou.Clear();
				m_conhdnhdnrecloc.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnhdnsrcloc.Clear();
				m_conhdnhdntimestamp.Clear();
				m_conhdnhiddencontrol1.Clear();
				m_conhdnhiddencontrol2.Clear();
				m_conhdnhiddencontrol3.Clear();
				m_conhdnhiddencontrol4.Clear();
				m_conhdnhiddencontrol5.Clear();
				m_conhdnprj_hdn_ctrl.Clear();
				m_conitk_date_01.Clear();
				m_conitk_date_02.Clear();
				m_conitk_datetime_01.Clear();
				m_conitk_datetime_02.Clear();
				m_conitk_longtext_01.Clear();
				m_conitk_numeric_01.Clear();
				m_conitk_numeric_02.Clear();
				m_conitk_numeric_03.Clear();
				m_conitk_numeric_04.Clear();
				m_conitk_select_link.Clear();
				m_conitk_text_01.Clear();
				m_conitk_text_02.Clear();
				m_conitk_text_03.Clear();
				m_conitk_text_04.Clear();
				m_conitk_text_05.Clear();
				m_conmlmlgrid.Clear();
				m_contxthipbatchnofrm.Clear();
				m_contxthipbatchnoto.Clear();
				m_contxthlpdocdatefrm.Clear();
				m_contxthlpdocdateto.Clear();
				m_contxthlpdocnofrom.Clear();
				m_contxthlpdocnoto.Clear();
				m_contxthlpoldocnofrm.Clear();
				m_contxthlpoldocnoto.Clear();
				m_contxthlprefcode.Clear();
				m_contxthlprefinvno.Clear();
				plfrt_glv_ctrlpublish.Clear();	
				// Runs after all the clears. A failure here is logged as ILBO0001 inside
				// InitializeControls, then caught again below and logged as ILBO0002, so one fault
				// produces two messages and an exception wrapped at both levels.
				InitializeControls();

				if (bActEx)
				{
					//calling resetcontrols_end function
					objActEx.ResetControls_End(ref htContextItems);
				}
			}
			catch (Exception Ex)
			{
				if (bActEx)
				{
					//calling resetcontrols_errhdlr function
					objActEx.ResetControls_ErrHdlr(ref htContextItems, ref Ex);
				}
				// Follows the same pattern as InitializeControls but uses its own code, so a reset
				// failure can be told apart from a failure during construction.
				FillMessageObject("inter_help_doc : ResetControls()", "ILBO0002", Ex.Message);
				throw new Exception(Ex.Message,Ex);
			}
		}		// ResetControls()
		#endregion
	}
}

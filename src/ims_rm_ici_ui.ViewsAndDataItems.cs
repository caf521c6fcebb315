/*
 * Part of a screen class that registers a view description for every bound control and maps
 * control IDs and data-item requests onto those controls or onto helper objects. AddViewInfo reads
 * the context object from the session manager and registers each control's views, taking numeric
 * views' fifth argument from context values. GetControl resolves a control ID to one of the same
 * fields. The data-item and variable methods route each call to the CE helper, the dynamic-link
 * helper or the base class, depending on the flags bCE, bLink and iEDKEIExists. Every public
 * method reports failures through FillMessageObject with its own code and rethrows.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;
namespace galnelor
{
    internal sealed partial class ims_rm_ici_ui : CILBO
    {
        //Function for adding view for the controls and other bookmarkable data items.
        private void AddViewInfo()
        {
            // The start hook runs before the try block, so an exception raised inside it reaches
            // the caller directly, without an ILBO0003 message being filled.
            if (bActEx == true)
                objActEx.AddViewInfo_Start(ref htContextItems);

            // Every exception in the registration sequence lands in the single catch below, so one
            // failing AddView stops every later registration, including the base-class views and
            // the end hooks.
            try
            {
                // The session entry is cast directly, so a missing entry gives a null manager and
                // the next line throws NullReferenceException into the catch; an entry of another
                // type throws InvalidCastException.
                ISessionManager isMgrAView = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // The context object is used for the numeric context lookups below and is handed
                // by reference to the two closing extension hooks.
                IContext Context = isMgrAView.GetContextObject();

                // The three report controls, the second view of itk_select_link and the three
                // rvwrt controls pass false as the second AddView argument; every other
                // registration here passes true.
                m_contxtreportid.AddView(@"txtreportid", false , @"char", @"", @"");
                m_contxtreportparamvalue.AddView(@"txtreportparamvalue", false , @"char", @"", @"");
                m_contxtreportpath.AddView(@"txtreportpath", false , @"char", @"", @"");
                m_concmbaccountcode3.AddView(@"cmbaccountcode3", true , @"char", @"", @"");
                m_concmbaddressid3.AddView(@"cmbaddressid3", true , @"char", @"", @"");
                m_concmbbilltype2.AddView(@"cmbbilltype2", true , @"char", @"", @"");
                m_concmbdestfb4.AddView(@"cmbdestfb4", true , @"char", @"", @"");
                m_concmbdestou.AddView(@"cmbdestou", true , @"char", @"", @"");
                m_concmbdocumentcategory2.AddView(@"cmbdocumentcategory2", true , @"char", @"", @"");
                m_concmbdocumenttype2.AddView(@"cmbdocumenttype2", true , @"char", @"", @"");
                m_concmbfinancebook2.AddView(@"cmbfinancebook2", true , @"char", @"", @"");
                m_concmbgenerationtype.AddView(@"cmbgenerationtype", true , @"char", @"", @"");
                m_concmbincoautoadjust.AddView(@"cmbincoautoadjust", true , @"char", @"", @"");
                m_concmbincocurrency.AddView(@"cmbincocurrency", true , @"char", @"", @"");
                m_concmbincoelecpay.AddView(@"cmbincoelecpay", true , @"char", @"", @"");
                m_concmbincopaymethod.AddView(@"cmbincopaymethod", true , @"char", @"", @"");
                m_concmbincopaymode.AddView(@"cmbincopaymode", true , @"char", @"", @"");
                m_concmbincopayprcpoint.AddView(@"cmbincopayprcpoint", true , @"char", @"", @"");
                m_concmbincopaypriority.AddView(@"cmbincopaypriority", true , @"char", @"", @"");
                m_concmbmode.AddView(@"cmbmode", true , @"char", @"", @"");
                m_concmbnumberingtype2.AddView(@"cmbnumberingtype2", true , @"char", @"", @"");
                m_concmbsupplierctrlacccode4.AddView(@"cmbsupplierctrlacccode4", true , @"char", @"", @"");
                m_condspacccodedesc4.AddView(@"dspacccodedesc4", true , @"char", @"", @"");
                m_condspaccountcodedescription3.AddView(@"dspaccountcodedescription3", true , @"char", @"", @"");
                m_condspcreatedby8.AddView(@"dspcreatedby8", true , @"char", @"", @"");
                // Date-typed views pass "date" and the two datetime views further down pass
                // "date-time"; the fourth argument is empty in every registration in this method.
                m_condspcreateddate8.AddView(@"dspcreateddate8", true , @"date", @"", @"");
                m_condspcustomercode3.AddView(@"dspcustomercode3", true , @"char", @"", @"");
                m_condspcustomername3.AddView(@"dspcustomername3", true , @"char", @"", @"");
                m_condspdestcompanydescription.AddView(@"dspdestcompanydescription", true , @"char", @"", @"");
                m_condspdestsuppliername4.AddView(@"dspdestsuppliername4", true , @"char", @"", @"");
                m_condspdocumentdate2.AddView(@"dspdocumentdate2", true , @"date", @"", @"");
                // Numeric views take their fifth argument from a context value cast to string; a
                // null value passes through as null, but a non-string value throws
                // InvalidCastException, which aborts the rest of AddViewInfo through the catch.
                m_condspincoexchgrate.AddView(@"dspincoexchgrate", true , @"numeric", @"", (string)Context.GetContextValue("SCT_PEXCHRATE_PRECISION"));
                m_condspincototinvamt.AddView(@"dspincototinvamt", true , @"numeric", @"", (string)Context.GetContextValue("SCT_PAMT_PRECISION"));
                m_condspmodifiedby8.AddView(@"dspmodifiedby8", true , @"char", @"", @"");
                m_condspmodifieddate8.AddView(@"dspmodifieddate8", true , @"date", @"", @"");
                m_condsppropertno.AddView(@"dsppropertno", true , @"char", @"", @"");
                m_condsppurpose.AddView(@"dsppurpose", true , @"char", @"", @"");
                m_condspschemename.AddView(@"dspschemename", true , @"char", @"", @"");
                m_condspstatus2.AddView(@"dspstatus2", true , @"char", @"", @"");
                // The context-style hidden controls and a few others, such as hdnhdnou and
                // hdnhdntimestamp, register as "integer", while the remaining hidden controls
                // register as "char".
                m_conhdnctxt_language.AddView(@"hdnctxt_language", true , @"integer", @"", @"");
                m_conhdnctxt_ouinstance.AddView(@"hdnctxt_ouinstance", true , @"integer", @"", @"");
                m_conhdnctxt_role.AddView(@"hdnctxt_role", true , @"char", @"", @"");
                m_conhdnctxt_service.AddView(@"hdnctxt_service", true , @"char", @"", @"");
                m_conhdnctxt_user.AddView(@"hdnctxt_user", true , @"char", @"", @"");
                m_conhdnhdnbu.AddView(@"hdnhdnbu", true , @"char", @"", @"");
                m_conhdnhdncc.AddView(@"hdnhdncc", true , @"char", @"", @"");
                m_conhdnhdncsouinstance.AddView(@"hdnhdncsouinstance", true , @"integer", @"", @"");
                m_conhdnhdnguid.AddView(@"hdnhdnguid", true , @"char", @"", @"");
                m_conhdnhdnhiddencontrol1.AddView(@"hdnhdnhiddencontrol1", true , @"char", @"", @"");
                m_conhdnhdnhiddencontrol2.AddView(@"hdnhdnhiddencontrol2", true , @"char", @"", @"");
                m_conhdnhdnlo.AddView(@"hdnhdnlo", true , @"char", @"", @"");
                m_conhdnhdnou.AddView(@"hdnhdnou", true , @"integer", @"", @"");
                m_conhdnhdnrecloc.AddView(@"hdnhdnrecloc", true , @"char", @"", @"");
                m_conhdnhdnrt_stcontrol.AddView(@"hdnhdnrt_stcontrol", true , @"char", @"", @"");
                m_conhdnhdnsrcloc.AddView(@"hdnhdnsrcloc", true , @"char", @"", @"");
                m_conhdnhdntimestamp.AddView(@"hdnhdntimestamp", true , @"integer", @"", @"");
                m_conhdnhiddencontrol1.AddView(@"hdnhiddencontrol1", true , @"char", @"", @"");
                m_conhdnhiddencontrol2.AddView(@"hdnhiddencontrol2", true , @"char", @"", @"");
                m_conhdnhiddencontrol3.AddView(@"hdnhiddencontrol3", true , @"char", @"", @"");
                m_conhdnhiddencontrol4.AddView(@"hdnhiddencontrol4", true , @"char", @"", @"");
                m_conhdnhiddencontrol5.AddView(@"hdnhiddencontrol5", true , @"char", @"", @"");
                m_conhdnprj_hdn_ctrl.AddView(@"hdnprj_hdn_ctrl", true , @"char", @"", @"");
                m_conitk_date_01.AddView(@"itk_date_01", true , @"date", @"", @"");
                m_conitk_date_02.AddView(@"itk_date_02", true , @"date", @"", @"");
                m_conitk_datetime_01.AddView(@"itk_datetime_01", true , @"date-time", @"", @"");
                m_conitk_datetime_02.AddView(@"itk_datetime_02", true , @"date-time", @"", @"");
                m_conitk_longtext_01.AddView(@"itk_longtext_01", true , @"char", @"", @"");
                // Each of the four itk numeric controls reads its own context key, so changing one
                // key affects only that control's view.
                m_conitk_numeric_01.AddView(@"itk_numeric_01", true , @"numeric", @"", (string)Context.GetContextValue("SCT_ITKPR_1_PRECISION"));
                m_conitk_numeric_02.AddView(@"itk_numeric_02", true , @"numeric", @"", (string)Context.GetContextValue("SCT_ITKPR_2_PRECISION"));
                m_conitk_numeric_03.AddView(@"itk_numeric_03", true , @"numeric", @"", (string)Context.GetContextValue("SCT_ITKPR_3_PRECISION"));
                m_conitk_numeric_04.AddView(@"itk_numeric_04", true , @"numeric", @"", (string)Context.GetContextValue("SCT_ITKPR_4_PRECISION"));
                // This control gets two views: its own ID with true, and an "_hv" view with false
                // on the next line. GetControl has no case for the "_hv" name, so that name falls
                // through to the default branch.
                m_conitk_select_link.AddView(@"itk_select_link", true , @"char", @"", @"");
                m_conitk_select_link.AddView(@"itk_select_link_hv", false , @"char", @"", @"");
                m_conitk_text_01.AddView(@"itk_text_01", true , @"char", @"", @"");
                m_conitk_text_02.AddView(@"itk_text_02", true , @"char", @"", @"");
                m_conitk_text_03.AddView(@"itk_text_03", true , @"char", @"", @"");
                m_conitk_text_04.AddView(@"itk_text_04", true , @"char", @"", @"");
                m_conitk_text_05.AddView(@"itk_text_05", true , @"char", @"", @"");
                // Grid columns are registered under the string IDs "1" to "26" in string sort
                // order (1, 10–19, 2, 20–26, 3–9). Each AddView is followed by a
                // SetColumnProperties call for the same ID.
                m_conmlgrid5.AddView(@"1", true , @"integer", @"", @"");
                // The page and visible row counts are set right after the first column is
                // registered and before the remaining columns; the values here are 15 and 5.
                m_conmlgrid5.SetPageRowCount(15);
                m_conmlgrid5.SetVisibleRowCount(5);
                // Columns 1, 16 and 18 are "displayonly", columns 7 and 17 are "combobox", and all
                // other columns are "editbox".
                m_conmlgrid5.SetColumnProperties(@"1", @"displayonly", @"");
                m_conmlgrid5.AddView(@"10", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"10", @"editbox", @"");
                m_conmlgrid5.AddView(@"11", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"11", @"editbox", @"");
                m_conmlgrid5.AddView(@"12", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"12", @"editbox", @"");
                m_conmlgrid5.AddView(@"13", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"13", @"editbox", @"");
                m_conmlgrid5.AddView(@"14", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"14", @"editbox", @"");
                m_conmlgrid5.AddView(@"15", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"15", @"editbox", @"");
                m_conmlgrid5.AddView(@"16", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"16", @"displayonly", @"");
                m_conmlgrid5.AddView(@"17", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"17", @"combobox", @"");
                m_conmlgrid5.AddView(@"18", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"18", @"displayonly", @"");
                // Grid columns 8 and 19 read the same context key as the header amount controls.
                // Columns 25 and 26 read separate G1 and G2 keys, so a context value missing or of
                // the wrong type fails the whole grid setup.
                m_conmlgrid5.AddView(@"19", true , @"numeric", @"", (string)Context.GetContextValue("SCT_PAMT_PRECISION"));
                m_conmlgrid5.SetColumnProperties(@"19", @"editbox", @"");
                m_conmlgrid5.AddView(@"2", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"2", @"editbox", @"");
                m_conmlgrid5.AddView(@"20", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"20", @"editbox", @"");
                m_conmlgrid5.AddView(@"21", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"21", @"editbox", @"");
                m_conmlgrid5.AddView(@"22", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"22", @"editbox", @"");
                m_conmlgrid5.AddView(@"23", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"23", @"editbox", @"");
                // Column 24 is the only date-typed grid column; column 1 is the only integer
                // column.
                m_conmlgrid5.AddView(@"24", true , @"date", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"24", @"editbox", @"");
                m_conmlgrid5.AddView(@"25", true , @"numeric", @"", (string)Context.GetContextValue("SCT_ITKPR_G1_PRECISION"));
                m_conmlgrid5.SetColumnProperties(@"25", @"editbox", @"");
                m_conmlgrid5.AddView(@"26", true , @"numeric", @"", (string)Context.GetContextValue("SCT_ITKPR_G2_PRECISION"));
                m_conmlgrid5.SetColumnProperties(@"26", @"editbox", @"");
                m_conmlgrid5.AddView(@"3", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"3", @"editbox", @"");
                m_conmlgrid5.AddView(@"4", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"4", @"editbox", @"");
                m_conmlgrid5.AddView(@"5", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"5", @"editbox", @"");
                m_conmlgrid5.AddView(@"6", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"6", @"editbox", @"");
                m_conmlgrid5.AddView(@"7", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"7", @"combobox", @"");
                m_conmlgrid5.AddView(@"8", true , @"numeric", @"", (string)Context.GetContextValue("SCT_PAMT_PRECISION"));
                m_conmlgrid5.SetColumnProperties(@"8", @"editbox", @"");
                m_conmlgrid5.AddView(@"9", true , @"char", @"", @"");
                m_conmlgrid5.SetColumnProperties(@"9", @"editbox", @"");
                m_contxtcomments4.AddView(@"txtcomments4", true , @"char", @"", @"");
                m_contxtcustomernoteamount3.AddView(@"txtcustomernoteamount3", true , @"numeric", @"", (string)Context.GetContextValue("SCT_PAMT_PRECISION"));
                m_contxtcustomernotedate3.AddView(@"txtcustomernotedate3", true , @"date", @"", @"");
                m_contxtcustomernoteno3.AddView(@"txtcustomernoteno3", true , @"char", @"", @"");
                m_contxtdestamt4.AddView(@"txtdestamt4", true , @"numeric", @"", (string)Context.GetContextValue("SCT_PAMT_PRECISION"));
                m_contxtdestcompanycode4.AddView(@"txtdestcompanycode4", true , @"char", @"", @"");
                m_contxtdestsuppliercode4.AddView(@"txtdestsuppliercode4", true , @"char", @"", @"");
                m_contxtdocumentno2.AddView(@"txtdocumentno2", true , @"char", @"", @"");
                m_contxtduedate.AddView(@"txtduedate", true , @"date", @"", @"");
                m_contxtincoancdate.AddView(@"txtincoancdate", true , @"date", @"", @"");
                m_contxtincocomment.AddView(@"txtincocomment", true , @"char", @"", @"");
                m_contxtincopayterm.AddView(@"txtincopayterm", true , @"char", @"", @"");
                m_contxtreferencecode3.AddView(@"txtreferencecode3", true , @"char", @"", @"");
                m_contxtschemecode.AddView(@"txtschemecode", true , @"char", @"", @"");
                // These three views are registered after all the screen's visible and hidden
                // controls but before any base-class views are added.
                m_conrvwrt_lctxt_ou.AddView(@"rvwrt_lctxt_ou", false, "char", "", "");
                m_conrvwrt_cctxt_ou.AddView(@"rvwrt_cctxt_ou", false, "char", "", "");
                m_conrvwrt_cctxt_component.AddView(@"rvwrt_cctxt_component", false, "char", "", "");
                // Base-class views are added only when iEDKEIExists is set, and only after every
                // control of this screen has been registered.
                if (iEDKEIExists)
                    base.AddViewInfo();
                // plfrt_glv_ctrlpublish is registered after the base-class views and without the
                // m_con prefix; GetControl returns this same field for that ID.
                plfrt_glv_ctrlpublish.AddView(@"plfrt_glv_ctrlpublish", false , @"char", @"", @"");
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.AddViewInfo_After_Context(ref htContextItems, ref isMgrAView, ref Context);
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.AddViewInfo_End(ref htContextItems, ref isMgrAView, ref Context);
            }
            catch (Exception ex)
            {
                // The context string names the screen and method, and ILBO0003 is this method's
                // message code; the original exception text is recorded before rethrowing.
                this.FillMessageObject(@"ims_rm_ici_ui : AddViewInfo()", "ILBO0003", ex.Message);
                // Wrapping keeps the original exception as InnerException, but callers always see
                // a plain System.Exception whatever the original type was.
                throw new Exception(ex.Message, ex);
            }
        }


        //Functions for supporting IILBO members.
        public override IControl GetControl(String sControlID)
        {
            // Because the hook receives sControlID by ref, it can replace the ID before the switch
            // runs; like the AddViewInfo start hook, it sits outside the try.
            if (bActEx == true)
                objActEx.GetControl_Start(ref htContextItems, ref sControlID);

            try
            {
                // The ID is lowercased before matching, so "TxtReportId" resolves to
                // m_contxtreportid. A null ID throws NullReferenceException here, which the catch
                // reports under ILBO0004.
                switch (sControlID.ToLower())
                {
                    // Each case returns the field registered under the same name in AddViewInfo;
                    // adding a control means adding both the AddView call and a case here.
                    case "txtreportid":
                        return m_contxtreportid;
                    case "txtreportparamvalue":
                        return m_contxtreportparamvalue;
                    case "txtreportpath":
                        return m_contxtreportpath;
                    case "cmbaccountcode3":
                        return m_concmbaccountcode3;
                    case "cmbaddressid3":
                        return m_concmbaddressid3;
                    case "cmbbilltype2":
                        return m_concmbbilltype2;
                    case "cmbdestfb4":
                        return m_concmbdestfb4;
                    case "cmbdestou":
                        return m_concmbdestou;
                    case "cmbdocumentcategory2":
                        return m_concmbdocumentcategory2;
                    case "cmbdocumenttype2":
                        return m_concmbdocumenttype2;
                    case "cmbfinancebook2":
                        return m_concmbfinancebook2;
                    case "cmbgenerationtype":
                        return m_concmbgenerationtype;
                    case "cmbincoautoadjust":
                        return m_concmbincoautoadjust;
                    case "cmbincocurrency":
                        return m_concmbincocurrency;
                    case "cmbincoelecpay":
                        return m_concmbincoelecpay;
                    case "cmbincopaymethod":
                        return m_concmbincopaymethod;
                    case "cmbincopaymode":
                        return m_concmbincopaymode;
                    case "cmbincopayprcpoint":
                        return m_concmbincopayprcpoint;
                    case "cmbincopaypriority":
                        return m_concmbincopaypriority;
                    case "cmbmode":
                        return m_concmbmode;
                    case "cmbnumberingtype2":
                        return m_concmbnumberingtype2;
                    case "cmbsupplierctrlacccode4":
                        return m_concmbsupplierctrlacccode4;
                    case "dspacccodedesc4":
                        return m_condspacccodedesc4;
                    case "dspaccountcodedescription3":
                        return m_condspaccountcodedescription3;
                    case "dspcreatedby8":
                        return m_condspcreatedby8;
                    case "dspcreateddate8":
                        return m_condspcreateddate8;
                    case "dspcustomercode3":
                        return m_condspcustomercode3;
                    case "dspcustomername3":
                        return m_condspcustomername3;
                    case "dspdestcompanydescription":
                        return m_condspdestcompanydescription;
                    case "dspdestsuppliername4":
                        return m_condspdestsuppliername4;
                    case "dspdocumentdate2":
                        return m_condspdocumentdate2;
                    case "dspincoexchgrate":
                        return m_condspincoexchgrate;
                    case "dspincototinvamt":
                        return m_condspincototinvamt;
                    case "dspmodifiedby8":
                        return m_condspmodifiedby8;
                    case "dspmodifieddate8":
                        return m_condspmodifieddate8;
                    case "dsppropertno":
                        return m_condsppropertno;
                    case "dsppurpose":
                        return m_condsppurpose;
                    case "dspschemename":
                        return m_condspschemename;
                    case "dspstatus2":
                        return m_condspstatus2;
                    case "hdnctxt_language":
                        return m_conhdnctxt_language;
                    case "hdnctxt_ouinstance":
                        return m_conhdnctxt_ouinstance;
                    case "hdnctxt_role":
                        return m_conhdnctxt_role;
                    case "hdnctxt_service":
                        return m_conhdnctxt_service;
                    case "hdnctxt_user":
                        return m_conhdnctxt_user;
                    case "hdnhdnbu":
                        return m_conhdnhdnbu;
                    case "hdnhdncc":
                        return m_conhdnhdncc;
                    case "hdnhdncsouinstance":
                        return m_conhdnhdncsouinstance;
                    case "hdnhdnguid":
                        return m_conhdnhdnguid;
                    case "hdnhdnhiddencontrol1":
                        return m_conhdnhdnhiddencontrol1;
                    case "hdnhdnhiddencontrol2":
                        return m_conhdnhdnhiddencontrol2;
                    case "hdnhdnlo":
                        return m_conhdnhdnlo;
                    case "hdnhdnou":
                        return m_conhdnhdnou;
                    case "hdnhdnrecloc":
                        return m_conhdnhdnrecloc;
                    case "hdnhdnrt_stcontrol":
                        return m_conhdnhdnrt_stcontrol;
                    case "hdnhdnsrcloc":
                        return m_conhdnhdnsrcloc;
                    case "hdnhdntimestamp":
                        return m_conhdnhdntimestamp;
                    case "hdnhiddencontrol1":
                        return m_conhdnhiddencontrol1;
                    case "hdnhiddencontrol2":
                        return m_conhdnhiddencontrol2;
                    case "hdnhiddencontrol3":
                        return m_conhdnhiddencontrol3;
                    case "hdnhiddencontrol4":
                        return m_conhdnhiddencontrol4;
                    case "hdnhiddencontrol5":
                        return m_conhdnhiddencontrol5;
                    case "hdnprj_hdn_ctrl":
                        return m_conhdnprj_hdn_ctrl;
                    case "itk_date_01":
                        return m_conitk_date_01;
                    case "itk_date_02":
                        return m_conitk_date_02;
                    case "itk_datetime_01":
                        return m_conitk_datetime_01;
                    case "itk_datetime_02":
                        return m_conitk_datetime_02;
                    case "itk_longtext_01":
                        return m_conitk_longtext_01;
                    case "itk_numeric_01":
                        return m_conitk_numeric_01;
                    case "itk_numeric_02":
                        return m_conitk_numeric_02;
                    case "itk_numeric_03":
                        return m_conitk_numeric_03;
                    case "itk_numeric_04":
                        return m_conitk_numeric_04;
                    // This case covers the control's main view only; the "_hv" view registered on
                    // the same field has no case of its own.
                    case "itk_select_link":
                        return m_conitk_select_link;
                    case "itk_text_01":
                        return m_conitk_text_01;
                    case "itk_text_02":
                        return m_conitk_text_02;
                    case "itk_text_03":
                        return m_conitk_text_03;
                    case "itk_text_04":
                        return m_conitk_text_04;
                    case "itk_text_05":
                        return m_conitk_text_05;
                    // The grid is looked up by the name "mlgrid5", not by any of its column IDs
                    // "1" to "26", which exist only as views inside the grid.
                    case "mlgrid5":
                        return m_conmlgrid5;
                    case "txtcomments4":
                        return m_contxtcomments4;
                    case "txtcustomernoteamount3":
                        return m_contxtcustomernoteamount3;
                    case "txtcustomernotedate3":
                        return m_contxtcustomernotedate3;
                    case "txtcustomernoteno3":
                        return m_contxtcustomernoteno3;
                    case "txtdestamt4":
                        return m_contxtdestamt4;
                    case "txtdestcompanycode4":
                        return m_contxtdestcompanycode4;
                    case "txtdestsuppliercode4":
                        return m_contxtdestsuppliercode4;
                    case "txtdocumentno2":
                        return m_contxtdocumentno2;
                    case "txtduedate":
                        return m_contxtduedate;
                    case "txtincoancdate":
                        return m_contxtincoancdate;
                    case "txtincocomment":
                        return m_contxtincocomment;
                    case "txtincopayterm":
                        return m_contxtincopayterm;
                    case "txtreferencecode3":
                        return m_contxtreferencecode3;
                    case "txtschemecode":
                        return m_contxtschemecode;
                    // This case returns the field without the m_con prefix, the same one
                    // registered last in AddViewInfo.
                    case "plfrt_glv_ctrlpublish":
                        return plfrt_glv_ctrlpublish;
                    case "rvwrt_cctxt_component":
                        return m_conrvwrt_cctxt_component;
                    case "rvwrt_cctxt_ou":
                        return m_conrvwrt_cctxt_ou;
                    case "rvwrt_lctxt_ou":
                        return m_conrvwrt_lctxt_ou;
                    // Unknown IDs go to the base class when iEDKEIExists is set. Otherwise the
                    // thrown "Invalid ControlID" is caught by this method's own catch, reported
                    // under ILBO0004 and rethrown wrapped, so the caller sees two nested
                    // exceptions.
                    default:
                        if (iEDKEIExists)
                            return base.GetControl(sControlID);
                        else
                            throw new Exception("Invalid ControlID");
                }
            }
            catch (Exception ex)
            {
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref ex);

                // The ID is embedded in the message text in quotes; if the ID was null,
                // concatenation renders it as empty, giving sControlID = "".
                this.FillMessageObject(@"ims_rm_ici_ui : GetControl(sControlID = """ + sControlID + @""")", "ILBO0004", ex.Message);
                // Exceptions from base.GetControl pass through this catch too, so they are
                // reported under this screen's name as well as wherever the base class reports
                // them.
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// The ref hook at the start of the try can rewrite the link ID, item name or instance
        /// before routing.
        /// </summary>
        public override string GetDataItem(String sLinkID, String sDataItemName, Int64 nInstance)
        {
            try
            {
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems);

                // Routing is exclusive and ordered: when bCE is true, only the CE helper is asked,
                // even if bLink is also true. Next comes the dynamic-link helper, then the base
                // class. With no flag set, the result is an empty string rather than an exception.
                if (bCE == true)
                    return oCE.GetCEDataItem(this, @"galnelor", @"ims_rm_ici_ui", sLinkID, sDataItemName, nInstance);
                else if (bLink == true)
                    return oDlink.GetDynamicLinkDataItem(this, @"galnelor", @"ims_rm_ici_ui", sLinkID, sDataItemName, nInstance);
                else if (iEDKEIExists)
                    return base.GetDataItem(sLinkID, sDataItemName, nInstance);
                else
                    return "";
            }
            catch (Exception ex)
            {
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref ex);

                // ILBO0005 marks data-item read failures; the message repeats the link ID, item
                // name and instance number so the failing request can be identified.
                this.FillMessageObject(@"ims_rm_ici_ui : GetDataItem(sLinkID = """ + sLinkID + @""", sDataItemName = """ + sDataItemName + @""", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Counts follow the same exclusive routing as GetDataItem, so the reading and counting of
        /// one item stay consistent only while the flags do not change between the two calls.
        /// </summary>
        public override Int64 GetDataItemInstances(String sLinkID, String sDataItemName)
        {
            try
            {
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems);

                // The order is CE helper, then dynamic-link helper, then base class; with none
                // enabled the count is 0, so a caller looping over instances does nothing.
                if (bCE == true)
                    return oCE.GetCEDataItemIntstances(this, @"galnelor", @"ims_rm_ici_ui", sLinkID, sDataItemName);
                else if (bLink == true)
                    return oDlink.GetDynamicLinkDataItemIntstances(this, @"galnelor", @"ims_rm_ici_ui", sLinkID, sDataItemName);
                else if (iEDKEIExists)
                    return base.GetDataItemInstances(sLinkID, sDataItemName);
                else
                    return 0;
            }
            catch (Exception ex)
            {
                // Unlike GetDataItem, this catch fills the ILBO0006 message without running an
                // extension error hook.
                this.FillMessageObject(@"ims_rm_ici_ui : GetDataItemInstances(sLinkID = """ + sLinkID + @""", sDataItemName = """ + sDataItemName + @""")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Writes are not exclusive like reads: every enabled target receives the value, in the
        /// fixed order base class, CE helper, dynamic-link helper.
        /// </summary>
        public override void SetDataItem(String sLinkID, String sDataItemName, Int64 nInstance, String sValue)
        {
            try
            {
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);

                // The base class is written first, so if it throws, the CE and dynamic-link writes
                // are skipped and the targets are left out of step.
                if (iEDKEIExists)
                    base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
                // With both bCE and bLink set, the value is written to both helpers; GetDataItem
                // would then read it back from the CE helper only.
                if (bCE == true)
                    oCE.SetCEDataItem(this, @"galnelor", @"ims_rm_ici_ui", sLinkID, sDataItemName, nInstance, sValue);
                // The dynamic-link write comes last and runs only after the earlier writes have
                // succeeded.
                if (bLink == true)
                    oDlink.SetDynamicLinkDataItem(this, @"galnelor", @"ims_rm_ici_ui", sLinkID, sDataItemName, nInstance, sValue);
            }
            catch (Exception ex)
            {
                // The value being written is included in the message text along with the link,
                // item and instance, under code ILBO0007.
                this.FillMessageObject(@"ims_rm_ici_ui : SetDataItem(sLinkID = """ + sLinkID + @""", sDataItemName = """ + sDataItemName + @""", nInstance = " + nInstance + @", sValue = """ + sValue + @""")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// The hook receives the variable name by ref and may change it before the base lookup.
        /// </summary>
        public override IGlobalVariable GetVariable(String sVariable)
        {
            try
            {
                //Design-time extension placeholder.
                if (bActEx == true)
                    objActEx.GetVariable(ref sVariable, ref htContextItems);

                // Without iEDKEIExists the result is null rather than an exception, so callers
                // must check for null before using the variable.
                if (iEDKEIExists)
                    return base.GetVariable(sVariable);
                else
                    return null;
            }
            catch (Exception ex)
            {
                // ILBO0008 marks variable lookup failures; the requested name is quoted in the
                // message.
                this.FillMessageObject(@"ims_rm_ici_ui : GetVariable(sVariable = """ + sVariable + @""")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


    }
}

/*
 * Registers how each control on this help screen is described, resolves control IDs to control
 * fields, and exchanges data items with the screen linked through link "336581". AddViewInfo gives
 * each control a view name, a flag, a data type and, for numeric views, a precision string read
 * from the session context. GetControl finds a control by its lowercased ID. GetDataItem and
 * GetDataItemInstances hand out column "5" of the selected grid rows, and SetDataItem writes
 * incoming values into header controls (instance 0) or into grid rows (the given instance). Every
 * method calls the extension hooks when bActEx is set and defers unknown IDs to the base class
 * when iEDKEIExists is set. On failure each method fills a message object with its own ILBO code
 * and rethrows the exception wrapped.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
using Plf.Ramco.WebCallout.Interface;

namespace galnelor
{
    internal sealed partial class inter_help_doc : CILBO
    {
        /// <summary>
        /// Registers one view per control, and several per grid column. Most views pass true as the
        /// second argument. The report fields, the rvwrt context fields, itk_select_link_hv and
        /// plfrt_glv_ctrlpublish pass false. The data type strings used are "char", "integer",
        /// "date", "date-time" and "numeric". Only numeric views receive a fifth argument, and that
        /// argument comes from the context object.
        /// </summary>
        private void AddViewInfo()
        {
            // This start hook runs before anything is registered. It receives the context item
            // table by reference, so it can change that table before the views are built.
            if (bActEx)
                objActEx.AddViewInfo_Start(ref htContextItems);
            try
            {
                // The session manager is read from the ASP.NET session under the key
                // "SessionManager". If that entry is absent, the cast yields null and the next
                // call throws a NullReferenceException. The catch block below then reports that
                // exception as ILBO0003.
                ISessionManager objSessMgr = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                // The context object is needed only for the precision lookups on the numeric views
                // further down. It is also passed to the two closing hooks.
                IContext objContxt = objSessMgr.GetContextObject();

                // The three report fields are among the few header views registered with false as
                // the second argument. Most header controls below pass true.
                m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);

                m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);

                m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);

                // The combo boxes and the display field dsphlphdrschecode are all plain "char"
                // views with no extra arguments.
                m_concmbhipdoctype.AddView("cmbhipdoctype", true, "char", string.Empty, string.Empty);

                m_concmbhlpbilltype.AddView("cmbhlpbilltype", true, "char", string.Empty, string.Empty);

                m_concmbhlpcurrency.AddView("cmbhlpcurrency", true, "char", string.Empty, string.Empty);

                m_concmbhlpfinbook.AddView("cmbhlpfinbook", true, "char", string.Empty, string.Empty);

                m_concmbhlpgenetype.AddView("cmbhlpgenetype", true, "char", string.Empty, string.Empty);

                m_condsphlphdrschecode.AddView("dsphlphdrschecode", true, "char", string.Empty, string.Empty);

                // hdnctxt_language is registered as "integer", and so are hdnctxt_ouinstance,
                // hdnhdncsouinstance, hdnhdnou and hdnhdntimestamp. The other hidden fields are
                // "char". Values arriving through SetDataItem for these fields are still passed in
                // as strings.
                m_conhdnctxt_language.AddView("hdnctxt_language", true, "integer", string.Empty, string.Empty);

                m_conhdnctxt_ouinstance.AddView("hdnctxt_ouinstance", true, "integer", string.Empty, string.Empty);

                m_conhdnctxt_role.AddView("hdnctxt_role", true, "char", string.Empty, string.Empty);

                m_conhdnctxt_service.AddView("hdnctxt_service", true, "char", string.Empty, string.Empty);

                m_conhdnctxt_user.AddView("hdnctxt_user", true, "char", string.Empty, string.Empty);

                m_conhdnhdnbu.AddView("hdnhdnbu", true, "char", string.Empty, string.Empty);

                m_conhdnhdncc.AddView("hdnhdncc", true, "char", string.Empty, string.Empty);

                m_conhdnhdncsouinstance.AddView("hdnhdncsouinstance", true, "integer", string.Empty, string.Empty);

                m_conhdnhdnguid.AddView("hdnhdnguid", true, "char", string.Empty, string.Empty);

                m_conhdnhdnhiddencontrol1.AddView("hdnhdnhiddencontrol1", true, "char", string.Empty, string.Empty);

                m_conhdnhdnhiddencontrol2.AddView("hdnhdnhiddencontrol2", true, "char", string.Empty, string.Empty);

                m_conhdnhdnlo.AddView("hdnhdnlo", true, "char", string.Empty, string.Empty);

                m_conhdnhdnou.AddView("hdnhdnou", true, "integer", string.Empty, string.Empty);

                m_conhdnhdnrecloc.AddView("hdnhdnrecloc", true, "char", string.Empty, string.Empty);

                m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);

                m_conhdnhdnsrcloc.AddView("hdnhdnsrcloc", true, "char", string.Empty, string.Empty);

                m_conhdnhdntimestamp.AddView("hdnhdntimestamp", true, "integer", string.Empty, string.Empty);

                m_conhdnhiddencontrol1.AddView("hdnhiddencontrol1", true, "char", string.Empty, string.Empty);

                m_conhdnhiddencontrol2.AddView("hdnhiddencontrol2", true, "char", string.Empty, string.Empty);

                m_conhdnhiddencontrol3.AddView("hdnhiddencontrol3", true, "char", string.Empty, string.Empty);

                m_conhdnhiddencontrol4.AddView("hdnhiddencontrol4", true, "char", string.Empty, string.Empty);

                m_conhdnhiddencontrol5.AddView("hdnhiddencontrol5", true, "char", string.Empty, string.Empty);

                m_conhdnprj_hdn_ctrl.AddView("hdnprj_hdn_ctrl", true, "char", string.Empty, string.Empty);

                // The two itk date fields use "date", while the next two use "date-time". Keep the
                // type strings as they are if you rename a field.
                m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);

                m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);

                m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);

                m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);

                m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);

                // Each numeric itk field takes its precision from a separate context key,
                // SCT_ITKPR_1 through SCT_ITKPR_4. A null context value passes through the cast as
                // null. A value that is not a string makes the cast throw, and the whole
                // registration then fails with ILBO0003.
                m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, (string)objContxt.GetContextValue("SCT_ITKPR_1_PRECISION"));

                m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, (string)objContxt.GetContextValue("SCT_ITKPR_2_PRECISION"));

                m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, (string)objContxt.GetContextValue("SCT_ITKPR_3_PRECISION"));

                m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, (string)objContxt.GetContextValue("SCT_ITKPR_4_PRECISION"));

                // itk_select_link is registered under two view names, each with a different flag.
                // GetControl only knows the name "itk_select_link", so a lookup of
                // "itk_select_link_hv" falls through to the default branch there.
                m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);

                m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);

                m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);

                m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);

                m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);

                m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);

                m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);

                // The grid's columns are keyed "1" to "17". They are added in string order: "1",
                // then "10" to "17", then "2" to "9". Each AddView is followed by a
                // SetColumnProperties call for the same key. Columns "1" to "11" are "displayonly"
                // and columns "12" to "17" are "editbox".
                m_conmlmlgrid.AddView("1", true, "char", string.Empty, string.Empty);
                // The page row count (36) and the visible row count (12) are set once. The calls
                // come after the first column view and before that column's properties are set.
                m_conmlmlgrid.SetPageRowCount(36);
                m_conmlmlgrid.SetVisibleRowCount(12);
                // Column "1" is display-only. SetDataItem fills it from the "mlgentype" data item.
                m_conmlmlgrid.SetColumnProperties("1", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("10", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("10", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("11", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("11", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("12", true, "char", string.Empty, string.Empty);
                // Column "12" is the first editable column. Columns "12" to "14" are char, column
                // "15" is a date, and columns "16" and "17" are numeric. SetDataItem never writes
                // to any of these columns.
                m_conmlmlgrid.SetColumnProperties("12", "editbox", string.Empty);
                m_conmlmlgrid.AddView("13", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("13", "editbox", string.Empty);
                m_conmlmlgrid.AddView("14", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("14", "editbox", string.Empty);
                m_conmlmlgrid.AddView("15", true, "date", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("15", "editbox", string.Empty);
                // The two numeric grid columns read their precision from the keys
                // SCT_ITKPR_G1_PRECISION and SCT_ITKPR_G2_PRECISION. These keys are separate from
                // the four header precision keys used above.
                m_conmlmlgrid.AddView("16", true, "numeric", string.Empty, (string)objContxt.GetContextValue("SCT_ITKPR_G1_PRECISION"));
                m_conmlmlgrid.SetColumnProperties("16", "editbox", string.Empty);
                m_conmlmlgrid.AddView("17", true, "numeric", string.Empty, (string)objContxt.GetContextValue("SCT_ITKPR_G2_PRECISION"));
                m_conmlmlgrid.SetColumnProperties("17", "editbox", string.Empty);
                m_conmlmlgrid.AddView("2", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("2", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("3", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("3", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("4", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("4", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("5", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("5", "displayonly", string.Empty);
                // Column "6" is the grid's only display-only date column. SetDataItem fills it
                // from "mldocdate".
                m_conmlmlgrid.AddView("6", true, "date", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("6", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("7", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("7", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("8", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("8", "displayonly", string.Empty);
                m_conmlmlgrid.AddView("9", true, "char", string.Empty, string.Empty);
                m_conmlmlgrid.SetColumnProperties("9", "displayonly", string.Empty);

                // The "...frm"/"...to" and "...from"/"...to" text boxes are registered in pairs.
                // The document date pair uses the "date" type, and every other pair is "char".
                m_contxthipbatchnofrm.AddView("txthipbatchnofrm", true, "char", string.Empty, string.Empty);

                m_contxthipbatchnoto.AddView("txthipbatchnoto", true, "char", string.Empty, string.Empty);

                m_contxthlpdocdatefrm.AddView("txthlpdocdatefrm", true, "date", string.Empty, string.Empty);

                m_contxthlpdocdateto.AddView("txthlpdocdateto", true, "date", string.Empty, string.Empty);

                m_contxthlpdocnofrom.AddView("txthlpdocnofrom", true, "char", string.Empty, string.Empty);

                m_contxthlpdocnoto.AddView("txthlpdocnoto", true, "char", string.Empty, string.Empty);

                m_contxthlpoldocnofrm.AddView("txthlpoldocnofrm", true, "char", string.Empty, string.Empty);

                m_contxthlpoldocnoto.AddView("txthlpoldocnoto", true, "char", string.Empty, string.Empty);

                m_contxthlprefcode.AddView("txthlprefcode", true, "char", string.Empty, string.Empty);

                m_contxthlprefinvno.AddView("txthlprefinvno", true, "char", string.Empty, string.Empty);

                // The three rvwrt context fields are registered with false. SetDataItem fills
                // rvwrt_lctxt_ou from the incoming "csou" item.
                m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);

                m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);

                m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);

                // The base class adds its own views only when iEDKEIExists is set. This happens
                // after all of this screen's controls are registered and before
                // plfrt_glv_ctrlpublish.
                if (iEDKEIExists)
                    base.AddViewInfo();

                // plfrt_glv_ctrlpublish is registered whether or not iEDKEIExists is set. Its
                // field has no m_con prefix, unlike the other controls.
                plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);

                // The after-context hook and the end hook run back to back with the same arguments
                // passed by reference. Either hook may replace the session manager or the context
                // object it receives.
                if (bActEx)
                    objActEx.AddViewInfo_After_Context(ref htContextItems, ref objSessMgr, ref objContxt);

                if (bActEx)
                    objActEx.AddViewInfo_End(ref htContextItems, ref objSessMgr, ref objContxt);
            }
            catch (Exception excp)
            {
                // The method and the code ILBO0003 are recorded in the message object before
                // rethrowing. The new exception keeps the original as its inner exception, so the
                // original stack trace is preserved.
                FillMessageObject("inter_help_doc : AddViewInfo()", "ILBO0003", excp.Message);
                throw new Exception(excp.Message, excp);
            }
        }

        /// <summary>
        /// Returns the control field that matches an ID. Matching ignores case for this screen's
        /// controls because the ID is lowercased before the switch. The base class receives the ID
        /// as it was passed, after the start hook has had a chance to change it.
        /// </summary>
        public override IControl GetControl(string sControlID)
        {
            // The start hook receives sControlID by reference and can rewrite it before the
            // lookup. The error message further down reports the rewritten value.
            if (bActEx)
                objActEx.GetControl_Start(ref htContextItems, ref sControlID);
            try
            {
                // A null sControlID makes ToLower throw. That exception is caught below and
                // reported as ILBO0004.
                switch (sControlID.ToLower())
                {
                    case "txtreportid":
                        return m_contxtreportid;

                    case "txtreportparamvalue":
                        return m_contxtreportparamvalue;

                    case "txtreportpath":
                        return m_contxtreportpath;

                    case "cmbhipdoctype":
                        return m_concmbhipdoctype;

                    case "cmbhlpbilltype":
                        return m_concmbhlpbilltype;

                    case "cmbhlpcurrency":
                        return m_concmbhlpcurrency;

                    case "cmbhlpfinbook":
                        return m_concmbhlpfinbook;

                    case "cmbhlpgenetype":
                        return m_concmbhlpgenetype;

                    case "dsphlphdrschecode":
                        return m_condsphlphdrschecode;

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

                    // The grid is returned as a single control. Its numbered columns are not
                    // separate IDs here; callers reach them through the grid.
                    case "mlmlgrid":
                        return m_conmlmlgrid;

                    case "txthipbatchnofrm":
                        return m_contxthipbatchnofrm;

                    case "txthipbatchnoto":
                        return m_contxthipbatchnoto;

                    case "txthlpdocdatefrm":
                        return m_contxthlpdocdatefrm;

                    case "txthlpdocdateto":
                        return m_contxthlpdocdateto;

                    case "txthlpdocnofrom":
                        return m_contxthlpdocnofrom;

                    case "txthlpdocnoto":
                        return m_contxthlpdocnoto;

                    case "txthlpoldocnofrm":
                        return m_contxthlpoldocnofrm;

                    case "txthlpoldocnoto":
                        return m_contxthlpoldocnoto;

                    case "txthlprefcode":
                        return m_contxthlprefcode;

                    case "txthlprefinvno":
                        return m_contxthlprefinvno;

                    // The only case that returns a field without the m_con prefix. It matches the
                    // view registered last in AddViewInfo.
                    case "plfrt_glv_ctrlpublish":
                        return plfrt_glv_ctrlpublish;

                    case "rvwrt_cctxt_component":
                        return m_conrvwrt_cctxt_component;

                    case "rvwrt_cctxt_ou":
                        return m_conrvwrt_cctxt_ou;

                    case "rvwrt_lctxt_ou":
                        return m_conrvwrt_lctxt_ou;

                    // Any ID not listed above, including "itk_select_link_hv", goes to the base
                    // class when iEDKEIExists is set. Otherwise it raises "Invalid ControlID",
                    // which the catch block then wraps.
                    default:
                        if (iEDKEIExists)
                            return base.GetControl(sControlID);
                        else
                            throw new Exception("Invalid ControlID");
                }
            }
            catch (Exception excp)
            {
                // The error hook receives the exception by reference before the message is filled.
                // The wrapped exception is then built from whatever exception the hook leaves in
                // place.
                if (bActEx)
                    objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref excp);
                // The message names the control ID so a failed lookup can be traced to the ID that
                // was requested.
                FillMessageObject("inter_help_doc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", excp.Message);
                throw new Exception(excp.Message, excp);
            }
        }

        /// <summary>
        /// Reads one value of a data item exposed on a link. For link "336581", only "mldocumentno"
        /// has a value; it comes from a selected grid row. A caller first gets the count from
        /// GetDataItemInstances and then asks for each instance in turn.
        /// </summary>
        public override string GetDataItem(string sLinkID, string sDataItemName, Int64 nInstance)
        {
            string sDataItemValue;
            try
            {
                // Unlike GetControl, the start hook here runs inside the try block. A failure in
                // the hook is therefore reported as ILBO0005.
                if (bActEx)
                    objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems);
                // The link ID is matched exactly, including case. Only "336581" is handled
                // locally.
                switch (sLinkID)
                {
                    case "336581":
                        switch (sDataItemName)
                        {
                            case "mldocumentno":
                                {
                                    // nInstance is an index into the selected rows, not a grid row
                                    // number. GetNthSelectedRow turns it into a row before column
                                    // "5" is read.
                                    Int64 nRow = m_conmlmlgrid.GetNthSelectedRow(nInstance);
                                    sDataItemValue = m_conmlmlgrid.GetControlValue("5", nRow);
                                    break;
                                }
                            default:
                                // An unknown data item on a known link returns an empty string
                                // instead of throwing. An unknown link is handled differently.
                                sDataItemValue = "";
                                break;
                        }
                        break;
                    default:
                        // An unknown link goes to the base class when iEDKEIExists is set, and
                        // otherwise throws "Invalid LinkID". No end hook runs on either path.
                        if (iEDKEIExists)
                            sDataItemValue = base.GetDataItem(sLinkID, sDataItemName, nInstance);
                        else
                            throw new Exception("Invalid LinkID");
                        break;
                }
            }
            catch (Exception excp)
            {
                // The error hook receives all the arguments by reference before the error is
                // recorded under ILBO0005. The message includes the link ID, the data item name
                // and the instance.
                if (bActEx)
                    objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref excp);
                FillMessageObject("inter_help_doc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", excp.Message);
                throw new Exception(excp.Message, excp);
            }
            // Every path that does not throw assigns sDataItemValue, so the value is definitely
            // set when it is returned.
            return sDataItemValue;
        }

        /// <summary>
        /// Returns how many values a data item has on a link. For "mldocumentno" on link "336581",
        /// this is the grid's selected-row count. For example, with three rows selected it returns
        /// 3, and GetDataItem is then called once for each instance.
        /// </summary>
        public override Int64 GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            Int64 nInstances;
            try
            {
                // The start hook may rewrite the link ID or the item name before the switch below
                // reads them.
                if (bActEx)
                    objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems);
                switch (sLinkID)
                {
                    case "336581":
                        switch (sDataItemName)
                        {
                            case "mldocumentno":
                                // The count tracks the current selection, so it changes if the
                                // user selects or clears rows between the count and the reads.
                                nInstances = m_conmlmlgrid.GetNumSelectedRows();
                                break;

                            default:
                                // An unknown item on this link reports zero instances. That agrees
                                // with GetDataItem returning an empty string for the same item.
                                nInstances = 0;
                                break;
                        }
                        break;
                    default:
                        // Unknown links follow the same rule as in GetDataItem: the base class
                        // handles them when iEDKEIExists is set, and otherwise "Invalid LinkID" is
                        // thrown.
                        if (iEDKEIExists)
                            nInstances = base.GetDataItemInstances(sLinkID, sDataItemName);
                        else
                            throw new Exception("Invalid LinkID");
                        break;
                }
            }
            catch (Exception excp)
            {
                // The error hook runs first, then the error is recorded under ILBO0006 with the
                // link ID and item name before the rethrow.
                if (bActEx)
                    objActEx.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref excp);
                FillMessageObject("inter_help_doc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", excp.Message);
                throw new Exception(excp.Message, excp);
            }
            return nInstances;
        }

        /// <summary>
        /// Writes an incoming value into this screen. On link "336581", each known name is routed
        /// either to a header control at instance 0, ignoring nInstance, or to a grid column at row
        /// nInstance. The checks are independent ifs, but the names are all different, so at most
        /// one branch runs. A name that matches nothing is ignored without error.
        /// </summary>
        public override void SetDataItem(string sLinkID, string sDataItemName, Int64 nInstance, string sValue)
        {
            try
            {
                // The start hook can change the link ID, the item name, the instance or the value
                // before any of them is used.
                if (bActEx)
                    objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
                switch (sLinkID)
                {
                    case "336581":
                        // "csou" is the one header item whose target name does not follow the item
                        // name. It fills rvwrt_lctxt_ou, which AddViewInfo registered with false.
                        if (sDataItemName == "csou")
                        {
                            m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
                        }
                        if (sDataItemName == "ctxt_language")
                        {
                            m_conhdnctxt_language.SetControlValue("hdnctxt_language", sValue, 0);
                        }
                        if (sDataItemName == "ctxt_ouinstance")
                        {
                            m_conhdnctxt_ouinstance.SetControlValue("hdnctxt_ouinstance", sValue, 0);
                        }
                        if (sDataItemName == "ctxt_role")
                        {
                            m_conhdnctxt_role.SetControlValue("hdnctxt_role", sValue, 0);
                        }
                        if (sDataItemName == "ctxt_service")
                        {
                            m_conhdnctxt_service.SetControlValue("hdnctxt_service", sValue, 0);
                        }
                        if (sDataItemName == "ctxt_user")
                        {
                            m_conhdnctxt_user.SetControlValue("hdnctxt_user", sValue, 0);
                        }
                        if (sDataItemName == "hdnbu")
                        {
                            m_conhdnhdnbu.SetControlValue("hdnhdnbu", sValue, 0);
                        }
                        if (sDataItemName == "hdncc")
                        {
                            m_conhdnhdncc.SetControlValue("hdnhdncc", sValue, 0);
                        }
                        if (sDataItemName == "hdncsouinstance")
                        {
                            m_conhdnhdncsouinstance.SetControlValue("hdnhdncsouinstance", sValue, 0);
                        }
                        if (sDataItemName == "hdnguid")
                        {
                            m_conhdnhdnguid.SetControlValue("hdnhdnguid", sValue, 0);
                        }
                        // "hdnhiddencontrol1" goes to m_conhdnhdnhiddencontrol1, while
                        // "hiddencontrol1" further down goes to m_conhdnhiddencontrol1. These are
                        // two separate sets of hidden fields, and the prefixes must not be mixed
                        // up.
                        if (sDataItemName == "hdnhiddencontrol1")
                        {
                            m_conhdnhdnhiddencontrol1.SetControlValue("hdnhdnhiddencontrol1", sValue, 0);
                        }
                        if (sDataItemName == "hdnhiddencontrol2")
                        {
                            m_conhdnhdnhiddencontrol2.SetControlValue("hdnhdnhiddencontrol2", sValue, 0);
                        }
                        if (sDataItemName == "hdnlo")
                        {
                            m_conhdnhdnlo.SetControlValue("hdnhdnlo", sValue, 0);
                        }
                        if (sDataItemName == "hdnou")
                        {
                            m_conhdnhdnou.SetControlValue("hdnhdnou", sValue, 0);
                        }
                        if (sDataItemName == "hdnrecloc")
                        {
                            m_conhdnhdnrecloc.SetControlValue("hdnhdnrecloc", sValue, 0);
                        }
                        if (sDataItemName == "hdnsrcloc")
                        {
                            m_conhdnhdnsrcloc.SetControlValue("hdnhdnsrcloc", sValue, 0);
                        }
                        if (sDataItemName == "hdntimestamp")
                        {
                            m_conhdnhdntimestamp.SetControlValue("hdnhdntimestamp", sValue, 0);
                        }
                        if (sDataItemName == "hiddencontrol1")
                        {
                            m_conhdnhiddencontrol1.SetControlValue("hdnhiddencontrol1", sValue, 0);
                        }
                        if (sDataItemName == "hiddencontrol2")
                        {
                            m_conhdnhiddencontrol2.SetControlValue("hdnhiddencontrol2", sValue, 0);
                        }
                        if (sDataItemName == "hiddencontrol3")
                        {
                            m_conhdnhiddencontrol3.SetControlValue("hdnhiddencontrol3", sValue, 0);
                        }
                        if (sDataItemName == "hiddencontrol4")
                        {
                            m_conhdnhiddencontrol4.SetControlValue("hdnhiddencontrol4", sValue, 0);
                        }
                        if (sDataItemName == "hiddencontrol5")
                        {
                            m_conhdnhiddencontrol5.SetControlValue("hdnhiddencontrol5", sValue, 0);
                        }
                        // The search-criteria items drop the "txt" or "cmb" prefix of their
                        // control. For example, "hipbatchnofrm" goes to txthipbatchnofrm.
                        if (sDataItemName == "hipbatchnofrm")
                        {
                            m_contxthipbatchnofrm.SetControlValue("txthipbatchnofrm", sValue, 0);
                        }
                        if (sDataItemName == "hipbatchnoto")
                        {
                            m_contxthipbatchnoto.SetControlValue("txthipbatchnoto", sValue, 0);
                        }
                        if (sDataItemName == "hipdoctype")
                        {
                            m_concmbhipdoctype.SetControlValue("cmbhipdoctype", sValue, 0);
                        }
                        if (sDataItemName == "hlpbilltype")
                        {
                            m_concmbhlpbilltype.SetControlValue("cmbhlpbilltype", sValue, 0);
                        }
                        if (sDataItemName == "hlpcurrency")
                        {
                            m_concmbhlpcurrency.SetControlValue("cmbhlpcurrency", sValue, 0);
                        }
                        if (sDataItemName == "hlpdocdatefrm")
                        {
                            m_contxthlpdocdatefrm.SetControlValue("txthlpdocdatefrm", sValue, 0);
                        }
                        if (sDataItemName == "hlpdocdateto")
                        {
                            m_contxthlpdocdateto.SetControlValue("txthlpdocdateto", sValue, 0);
                        }
                        if (sDataItemName == "hlpdocnofrom")
                        {
                            m_contxthlpdocnofrom.SetControlValue("txthlpdocnofrom", sValue, 0);
                        }
                        if (sDataItemName == "hlpdocnoto")
                        {
                            m_contxthlpdocnoto.SetControlValue("txthlpdocnoto", sValue, 0);
                        }
                        if (sDataItemName == "hlpfinbook")
                        {
                            m_concmbhlpfinbook.SetControlValue("cmbhlpfinbook", sValue, 0);
                        }
                        if (sDataItemName == "hlpgenetype")
                        {
                            m_concmbhlpgenetype.SetControlValue("cmbhlpgenetype", sValue, 0);
                        }
                        if (sDataItemName == "hlphdrschecode")
                        {
                            m_condsphlphdrschecode.SetControlValue("dsphlphdrschecode", sValue, 0);
                        }
                        if (sDataItemName == "hlpoldocnofrm")
                        {
                            m_contxthlpoldocnofrm.SetControlValue("txthlpoldocnofrm", sValue, 0);
                        }
                        if (sDataItemName == "hlpoldocnoto")
                        {
                            m_contxthlpoldocnoto.SetControlValue("txthlpoldocnoto", sValue, 0);
                        }
                        if (sDataItemName == "hlprefcode")
                        {
                            m_contxthlprefcode.SetControlValue("txthlprefcode", sValue, 0);
                        }
                        if (sDataItemName == "hlprefinvno")
                        {
                            m_contxthlprefinvno.SetControlValue("txthlprefinvno", sValue, 0);
                        }
                        // Grid items start with "ml" and go to row nInstance. The column mapping
                        // is: mlgentype 1, mldoctype 2, mlbatchno 3, mlolddocno 4, mldocdate 6,
                        // mlcurrency 7, mlstatus 8, mlschcode 9, mlrefcode 10, mlrefinvno 11.
                        // Column "5", which GetDataItem reads, is not written here.
                        if (sDataItemName == "mlbatchno")
                        {
                            // Before each grid value is stored, the row's "modeflag" is set to
                            // empty. Every grid branch repeats this step, so a new grid item needs
                            // it too.
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("3", sValue, nInstance);
                        }
                        if (sDataItemName == "mlcurrency")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("7", sValue, nInstance);
                        }
                        if (sDataItemName == "mldocdate")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("6", sValue, nInstance);
                        }
                        if (sDataItemName == "mldoctype")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("2", sValue, nInstance);
                        }
                        if (sDataItemName == "mlgentype")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("1", sValue, nInstance);
                        }
                        if (sDataItemName == "mlolddocno")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("4", sValue, nInstance);
                        }
                        if (sDataItemName == "mlrefcode")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("10", sValue, nInstance);
                        }
                        if (sDataItemName == "mlrefinvno")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("11", sValue, nInstance);
                        }
                        if (sDataItemName == "mlschcode")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("9", sValue, nInstance);
                        }
                        if (sDataItemName == "mlstatus")
                        {
                            m_conmlmlgrid.SetPagedControlValue("modeflag", string.Empty, nInstance);
                            m_conmlmlgrid.SetControlValue("8", sValue, nInstance);
                        }
                        // The last local item, prj_hdn_ctrl, is a header value at instance 0 like
                        // the other hidden fields.
                        if (sDataItemName == "prj_hdn_ctrl")
                        {
                            m_conhdnprj_hdn_ctrl.SetControlValue("hdnprj_hdn_ctrl", sValue, 0);
                        }
                        break;

                    // An unknown link never throws here, unlike in the getters. The value is
                    // offered to the base class, the CE handler and the dynamic-link handler, each
                    // only if its flag is set. If none of the flags is set, the call does nothing.
                    default:
                        if (iEDKEIExists)
                            base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
                        // The CE and dynamic-link handlers both receive this screen object along
                        // with the fixed names "galnelor" and "inter_help_doc". The value is
                        // passed to each of them in turn.
                        if (bCE == true)
                            oCE.SetCEDataItem(this, "galnelor", "inter_help_doc", sLinkID, sDataItemName, nInstance, sValue);
                        if (bLink == true)
                            oDlink.SetDynamicLinkDataItem(this, "galnelor", "inter_help_doc", sLinkID, sDataItemName, nInstance, sValue);
                        break;
                }
                // The end hook runs only when the switch finishes without an exception, after
                // either branch.
                if (bActEx)
                    objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            }
            catch (Exception excp)
            {
                // Before the message is filled, the error hook gets every argument, including the
                // exception, by reference.
                if (bActEx)
                    objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref excp);
                // The recorded message includes the value as well as the link, item and instance.
                // A failed write can therefore be traced to its exact input under ILBO0007.
                FillMessageObject("inter_help_doc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", excp.Message);
                throw new Exception(excp.Message, excp);
            }
        }

        /// <summary>
        /// This screen has no global variables of its own. After the hook runs, the lookup goes to
        /// the base class when iEDKEIExists is set, and otherwise null is returned for every name.
        /// </summary>
        public override IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                // The hook receives the name by reference, so the base class looks up whatever
                // name the hook leaves in place.
                if (bActEx)
                    objActEx.GetVariable(ref sVariable, ref htContextItems);

                if (iEDKEIExists)
                    return base.GetVariable(sVariable);
                else
                    return null;
            }
            catch (Exception excp)
            {
                // No error hook is called here. The failure is recorded under ILBO0008 and
                // rethrown wrapped, like in the other methods.
                FillMessageObject("inter_help_doc : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", excp.Message);
                throw new Exception(excp.Message, excp);
            }
        }
    } // End of IBLBO Class;
} // End of Namespace

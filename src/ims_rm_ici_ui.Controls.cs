/*
 * Assigns each control field of this screen its identity string and control kind, and clears those
 * controls on reset. InitializeControls calls SetIdentity on every field and then, when
 * iEDKEIExists is set, the base InitializeControls. ResetControls clears the controls and then
 * calls InitializeControls again, so their identities are applied afresh. Both methods call
 * optional objActEx hooks at start, end and on error, passing htContextItems by reference, but
 * only when bActEx is true. On failure each method records a message through FillMessageObject
 * under its own code and throws a new Exception that wraps the caught one.
 */
using System;
using System.Xml.Schema;
using Plf.Itk.Ramco.Callout;
using System.Collections.Generic;

using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;


using Ramco.VW.RT.AsyncResult;
using Plf.Ui.Ramco.Utility;
using Plf.Ramco.WebCallout.Interface;

namespace galnelor
{
    ///<Summary>
	///The core functionality of "ims_rm_ici ui"
	///</Summary>
	internal sealed partial class ims_rm_ici_ui : CILBO
	{
        /// <summary>
        /// Binds each control field to its identifier and kind, then runs base initialization;
        /// ResetControls calls this method again after clearing the controls.
        /// </summary>
        private void InitializeControls()
        {
            // The start hook runs before the try block, so an exception thrown by the hook reaches
            // the caller directly, without the error hook or FillMessageObject being called.
            if (bActEx)
            {
                objActEx.InitializeControls_Start(ref htContextItems);
            }
            try
            {
				// The identifier is usually the field name without its m_con prefix, as with
				// m_concmbmode and "cmbmode". This field keeps its whole name, and the report
				// fields drop their txt part: m_contxtreportid becomes "reportid".
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Others);
				m_contxtreportid.SetIdentity("reportid", ControlType.Others);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Others);
				m_contxtreportpath.SetIdentity("reportpath", ControlType.Others);
				// The cmb fields are all registered as Dropdown, so changing a field's kind here
				// changes how the base class treats it.
				m_concmbaccountcode3.SetIdentity("cmbaccountcode3", ControlType.Dropdown);
				m_concmbaddressid3.SetIdentity("cmbaddressid3", ControlType.Dropdown);
				m_concmbbilltype2.SetIdentity("cmbbilltype2", ControlType.Dropdown);
				m_concmbdestfb4.SetIdentity("cmbdestfb4", ControlType.Dropdown);
				m_concmbdestou.SetIdentity("cmbdestou", ControlType.Dropdown);
				m_concmbdocumentcategory2.SetIdentity("cmbdocumentcategory2", ControlType.Dropdown);
				m_concmbdocumenttype2.SetIdentity("cmbdocumenttype2", ControlType.Dropdown);
				m_concmbfinancebook2.SetIdentity("cmbfinancebook2", ControlType.Dropdown);
				m_concmbgenerationtype.SetIdentity("cmbgenerationtype", ControlType.Dropdown);
				m_concmbincoautoadjust.SetIdentity("cmbincoautoadjust", ControlType.Dropdown);
				m_concmbincocurrency.SetIdentity("cmbincocurrency", ControlType.Dropdown);
				m_concmbincoelecpay.SetIdentity("cmbincoelecpay", ControlType.Dropdown);
				m_concmbincopaymethod.SetIdentity("cmbincopaymethod", ControlType.Dropdown);
				m_concmbincopaymode.SetIdentity("cmbincopaymode", ControlType.Dropdown);
				m_concmbincopayprcpoint.SetIdentity("cmbincopayprcpoint", ControlType.Dropdown);
				m_concmbincopaypriority.SetIdentity("cmbincopaypriority", ControlType.Dropdown);
				m_concmbmode.SetIdentity("cmbmode", ControlType.Dropdown);
				m_concmbnumberingtype2.SetIdentity("cmbnumberingtype2", ControlType.Dropdown);
				m_concmbsupplierctrlacccode4.SetIdentity("cmbsupplierctrlacccode4", ControlType.Dropdown);
				// The dsp fields are registered as Display, except dspdocumentdate2, which is
				// registered as Others. The field txtdestamt4 further down is registered as
				// Display as well.
				m_condspacccodedesc4.SetIdentity("dspacccodedesc4", ControlType.Display);
				m_condspaccountcodedescription3.SetIdentity("dspaccountcodedescription3", ControlType.Display);
				m_condspcreatedby8.SetIdentity("dspcreatedby8", ControlType.Display);
				m_condspcreateddate8.SetIdentity("dspcreateddate8", ControlType.Display);
				m_condspcustomercode3.SetIdentity("dspcustomercode3", ControlType.Display);
				m_condspcustomername3.SetIdentity("dspcustomername3", ControlType.Display);
				m_condspdestcompanydescription.SetIdentity("dspdestcompanydescription", ControlType.Display);
				m_condspdestsuppliername4.SetIdentity("dspdestsuppliername4", ControlType.Display);
				m_condspdocumentdate2.SetIdentity("dspdocumentdate2", ControlType.Others);
				m_condspincoexchgrate.SetIdentity("dspincoexchgrate", ControlType.Display);
				m_condspincototinvamt.SetIdentity("dspincototinvamt", ControlType.Display);
				m_condspmodifiedby8.SetIdentity("dspmodifiedby8", ControlType.Display);
				m_condspmodifieddate8.SetIdentity("dspmodifieddate8", ControlType.Display);
				m_condsppropertno.SetIdentity("dsppropertno", ControlType.Display);
				m_condsppurpose.SetIdentity("dsppurpose", ControlType.Display);
				m_condspschemename.SetIdentity("dspschemename", ControlType.Display);
				m_condspstatus2.SetIdentity("dspstatus2", ControlType.Display);
				// The hdn fields below are all registered as Others.
				m_conhdnctxt_language.SetIdentity("hdnctxt_language", ControlType.Others);
				m_conhdnctxt_ouinstance.SetIdentity("hdnctxt_ouinstance", ControlType.Others);
				m_conhdnctxt_role.SetIdentity("hdnctxt_role", ControlType.Others);
				m_conhdnctxt_service.SetIdentity("hdnctxt_service", ControlType.Others);
				m_conhdnctxt_user.SetIdentity("hdnctxt_user", ControlType.Others);
				m_conhdnhdnbu.SetIdentity("hdnhdnbu", ControlType.Others);
				m_conhdnhdncc.SetIdentity("hdnhdncc", ControlType.Others);
				m_conhdnhdncsouinstance.SetIdentity("hdnhdncsouinstance", ControlType.Others);
				m_conhdnhdnguid.SetIdentity("hdnhdnguid", ControlType.Others);
				m_conhdnhdnhiddencontrol1.SetIdentity("hdnhdnhiddencontrol1", ControlType.Others);
				m_conhdnhdnhiddencontrol2.SetIdentity("hdnhdnhiddencontrol2", ControlType.Others);
				m_conhdnhdnlo.SetIdentity("hdnhdnlo", ControlType.Others);
				m_conhdnhdnou.SetIdentity("hdnhdnou", ControlType.Others);
				m_conhdnhdnrecloc.SetIdentity("hdnhdnrecloc", ControlType.Others);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Others);
				m_conhdnhdnsrcloc.SetIdentity("hdnhdnsrcloc", ControlType.Others);
				m_conhdnhdntimestamp.SetIdentity("hdnhdntimestamp", ControlType.Others);
				m_conhdnhiddencontrol1.SetIdentity("hdnhiddencontrol1", ControlType.Others);
				m_conhdnhiddencontrol2.SetIdentity("hdnhiddencontrol2", ControlType.Others);
				m_conhdnhiddencontrol3.SetIdentity("hdnhiddencontrol3", ControlType.Others);
				m_conhdnhiddencontrol4.SetIdentity("hdnhiddencontrol4", ControlType.Others);
				m_conhdnhiddencontrol5.SetIdentity("hdnhiddencontrol5", ControlType.Others);
				m_conhdnprj_hdn_ctrl.SetIdentity("hdnprj_hdn_ctrl", ControlType.Others);
				// Most itk fields are registered as Others. The exceptions are itk_longtext_01 and
				// itk_text_01, which are TextBox, and itk_select_link, which is Dropdown.
				m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Others);
				m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Others);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Others);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Others);
				m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.TextBox);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Others);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Others);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Others);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Others);
				m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Dropdown);
				m_conitk_text_01.SetIdentity("itk_text_01", ControlType.TextBox);
				m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Others);
				m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Others);
				m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Others);
				m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Others);
				// mlgrid5 is the only field registered as a List control.
				m_conmlgrid5.SetIdentity("mlgrid5", ControlType.List);
				m_contxtcomments4.SetIdentity("txtcomments4", ControlType.Others);
				m_contxtcustomernoteamount3.SetIdentity("txtcustomernoteamount3", ControlType.Others);
				m_contxtcustomernotedate3.SetIdentity("txtcustomernotedate3", ControlType.Others);
				m_contxtcustomernoteno3.SetIdentity("txtcustomernoteno3", ControlType.Others);
				m_contxtdestamt4.SetIdentity("txtdestamt4", ControlType.Display);
				m_contxtdestcompanycode4.SetIdentity("txtdestcompanycode4", ControlType.Others);
				m_contxtdestsuppliercode4.SetIdentity("txtdestsuppliercode4", ControlType.Others);
				m_contxtdocumentno2.SetIdentity("txtdocumentno2", ControlType.Others);
				m_contxtduedate.SetIdentity("txtduedate", ControlType.Others);
				m_contxtincoancdate.SetIdentity("txtincoancdate", ControlType.Others);
				m_contxtincocomment.SetIdentity("txtincocomment", ControlType.Others);
				m_contxtincopayterm.SetIdentity("txtincopayterm", ControlType.Others);
				m_contxtreferencecode3.SetIdentity("txtreferencecode3", ControlType.Others);
				m_contxtschemecode.SetIdentity("txtschemecode", ControlType.Others);
				// Base initialization runs only after every identity above is set, and only when
				// iEDKEIExists is true. Otherwise only the identities are applied.
				if (iEDKEIExists)
                {
                    base.InitializeControls();
                }
                // The end hook is reached only if every SetIdentity call and the base
                // initialization complete without throwing.
                if (bActEx)
                {
                    objActEx.InitializeControls_End(ref htContextItems);
                }
            }
            catch (Exception err)
            {
                // err is passed by reference, so the hook may replace it. Any replacement is what
                // FillMessageObject and the rethrow below then use.
                if (bActEx)
                {
                    objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref err);
                }
                // ILBO0001 marks failures from this method; the first argument names the screen
                // and method for the message.
                FillMessageObject("ims_rm_ici_ui : InitializeControls()", "ILBO0001", err.Message);
                // The new exception keeps the message and carries the caught exception as its
                // InnerException, so the original stack trace stays reachable.
                throw new Exception(err.Message, err);
            }
        }

        /// <summary>
        /// Empties all control values and then reapplies control identities through
        /// InitializeControls, wrapping the whole sequence in the objActEx reset hooks.
        /// </summary>
        public override void ResetControls()
        {
            if (bActEx)
            {
                // As in InitializeControls, the start hook is outside the try block, so its
                // exceptions skip this method's error handling.
                objActEx.ResetControls_Start(ref htContextItems);
            }
            try
            {
				// The controls are cleared in the same order in which InitializeControls registers
				// them. The one exception is plfrt_glv_ctrlpublish, which is cleared last instead
				// of first.
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concmbaccountcode3.Clear();
				m_concmbaddressid3.Clear();
				m_concmbbilltype2.Clear();
				m_concmbdestfb4.Clear();
				m_concmbdestou.Clear();
				m_concmbdocumentcategory2.Clear();
				m_concmbdocumenttype2.Clear();
				m_concmbfinancebook2.Clear();
				m_concmbgenerationtype.Clear();
				m_concmbincoautoadjust.Clear();
				m_concmbincocurrency.Clear();
				m_concmbincoelecpay.Clear();
				m_concmbincopaymethod.Clear();
				m_concmbincopaymode.Clear();
				m_concmbincopayprcpoint.Clear();
				m_concmbincopaypriority.Clear();
				m_concmbmode.Clear();
				m_concmbnumberingtype2.Clear();
				m_concmbsupplierctrlacccode4.Clear();
				m_condspacccodedesc4.Clear();
				m_condspaccountcodedescription3.Clear();
				m_condspcreatedby8.Clear();
				m_condspcreateddate8.Clear();
				m_condspcustomercode3.Clear();
				m_condspcustomername3.Clear();
				m_condspdestcompanydescription.Clear();
				m_condspdestsuppliername4.Clear();
				m_condspdocumentdate2.Clear();
				m_condspincoexchgrate.Clear();
				m_condspincototinvamt.Clear();
				m_condspmodifiedby8.Clear();
				m_condspmodifieddate8.Clear();
				m_condsppropertno.Clear();
				m_condsppurpose.Clear();
				m_condspschemename.Clear();
				m_condspstatus2.Clear();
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
				// Clearing the grid goes through the same Clear call as the single-value controls.
				m_conmlgrid5.Clear();
				m_contxtcomments4.Clear();
				m_contxtcustomernoteamount3.Clear();
				m_contxtcustomernotedate3.Clear();
				m_contxtcustomernoteno3.Clear();
				m_contxtdestamt4.Clear();
				m_contxtdestcompanycode4.Clear();
				m_contxtdestsuppliercode4.Clear();
				m_contxtdocumentno2.Clear();
				m_contxtduedate.Clear();
				m_contxtincoancdate.Clear();
				m_contxtincocomment.Clear();
				m_contxtincopayterm.Clear();
				m_contxtreferencecode3.Clear();
				m_contxtschemecode.Clear();
				// By this point every field given an identity in InitializeControls has been
				// cleared once.
				plfrt_glv_ctrlpublish.Clear();
				// InitializeControls has its own hooks and error handling. A failure inside it is
				// first recorded under ILBO0001 and wrapped, then caught here, recorded again
				// under ILBO0002 and wrapped a second time.
				InitializeControls();
                // The reset end hook runs only after the nested InitializeControls call has
                // finished, including its own end hook.
                if (bActEx)
                {
                    objActEx.ResetControls_End(ref htContextItems);
                }
            }
            catch (Exception err)
            {
                // This handler catches failures from the Clear calls and from the nested
                // InitializeControls call alike. The hook may replace err before it is reported.
                if (bActEx)
                {
                    objActEx.ResetControls_ErrHdlr(ref htContextItems, ref err);
                }
                // ILBO0002 distinguishes reset failures from initialization failures, which use
                // ILBO0001.
                FillMessageObject("ims_rm_ici_ui : ResetControls()", "ILBO0002", err.Message);
                // The rethrown exception keeps only the message text of err and holds err as its
                // InnerException.
                throw new Exception(err.Message, err);
            }
        }
    }
}

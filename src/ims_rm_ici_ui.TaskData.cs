/*
 * Fills the client XML for one task of the ims_rm_ici_ui screen. GetTaskData adds a ci element
 * under the given screen-info node and records task state through ctrlState. When the tab name is
 * empty, a fixed list of controls, chosen by the lower-cased task name, renders itself into ci
 * with RenderType.Client. Other tab names, and unmatched task names, go to base.GetTaskData when
 * base.iEDKEIExists is set. When their flags are set, objActEx hooks run at the start, at the end
 * and on error, and oCE and oDlink then receive the ci element. Any exception is reported through
 * FillMessageObject and rethrown wrapped in a new Exception.
 */
namespace galnelor {
    #region Interface
    using System;
    using System.Xml;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Web;
    using System.Web.UI;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using Ramco.VW.RT.AsyncResult;
    using Ramco.VW.RT.Web.Core;
    #endregion

    sealed partial class ims_rm_ici_ui:CILBO
    {

        /// <summary>
		/// This metod is to GetTaskData
        /// </summary>
		/// <param name="sTabName"></param>
		/// <param name="sTaskName"></param>
		/// <param name="nodeScreenInfo"></param>
        public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            // Everything from the start hook to the oDlink call sits inside this one try. A
            // failure in a hook, in the session lookup, in ctrlState or in a single control's
            // render therefore ends in the catch below, which reports it and rethrows. No later
            // render or hook in the sequence runs after the first failure.
            try
            {
				#region UserCode for each Task
				
				// bActEx gates each of the three objActEx calls in this method: this start hook,
				// the end hook after rendering and the error hook in the catch. When bActEx is
				// false, this method does not touch objActEx at all.
				if (bActEx)
				{	
					// The three arguments go by ref, so the rest of the method uses whatever the
					// hook leaves in them. The switch, the ctrlState call and the later hooks read
					// the updated sTabName and sTaskName, and docRoot comes from the node the hook
					// leaves. For example, if the hook sets sTaskName to "CDCMCREENSUPPLIUI" and
					// leaves sTabName empty, the switch lower-cases it and renders that case's
					// seventeen controls.
					objActEx.GetTaskData_Start( ref  sTabName, ref  sTaskName, ref  nodeScreenInfo);
				}
				//Session
				ISessionManager objSessMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				// The session entry is cast to ISessionManager on the line above. A missing entry
				// gives a null manager and a NullReferenceException here, and an entry of another
				// type throws InvalidCastException on the cast. Both happen before the ci element
				// exists, so the message built in the catch then shows nodeScreenInfo without a ci
				// child.
				System.Object objContext = objSessMgr.GetContextObject();
				
				// AppendChild throws an ArgumentException for an element created by a different
				// document, so ci is made from the OwnerDocument of nodeScreenInfo. This needs
				// nodeScreenInfo to be a node inside a document. For an XmlDocument itself,
				// OwnerDocument is null and the CreateElement call throws.
				XmlDocument docRoot = nodeScreenInfo.OwnerDocument;

				// The ci element is the target of every RenderAsXML call in the switch and is the
				// element later handed to oCE and oDlink. It has no namespace, attributes or
				// children when created.
				XmlElement xmlCI = docRoot.CreateElement("ci");
                // ci is attached before ctrlState runs and before any control renders, so it is
                // part of nodeScreenInfo during every later step: the base.GetTaskData calls, the
                // end hook and the OuterXml read in the catch. Nothing checks for an existing ci
                // child, so two calls on the same node leave two ci elements side by side.
                nodeScreenInfo.AppendChild(xmlCI);	
				// Task state is recorded under the literal screen name ims_rm_ici_ui and the
				// literal "USER", with the tab and task names as the start hook left them.
				// nodeScreenInfo is passed by ref. If the call swaps in another node, xmlCI stays
				// attached to the original one, while the base calls, the end hook and the catch
				// message use the swapped-in node.
				ctrlState.UpdateTaskDataState("ims_rm_ici_ui", sTabName, sTaskName, "USER", ref nodeScreenInfo); 				

				sTabName.ToLower();
				// Only an exactly empty tab name selects the local switch. A null tab name
				// compares unequal to string.Empty and, like " " or "main", falls to the else
				// branch. There it reaches base.GetTaskData or the Invalid TabName exception,
				// depending on base.iEDKEIExists.
				if(sTabName==string.Empty)
				{
					// The task name is lower-cased before matching, so "CDCMCREENUSAGEIUI" and
					// "cdcmcreenusageiui" pick the same case, and the labels themselves must stay
					// lower case to be reachable. Matching is otherwise exact, so a name with a
					// trailing space goes to default. A null sTaskName throws
					// NullReferenceException here and ends in the catch.
					switch(sTaskName.ToLower())
					{
						// This case renders sixteen controls in this order:
						// m_conhdnhdnrt_stcontrol, the fourteen m_conitk_ controls and
						// m_conmlgrid5. The cdcmcreendestacui, cdcmcreenusagedui and
						// cdcmcreenusageiui cases render the same list. Changing one of these four
						// lists without the others makes those tasks send different controls.
						case "cdcmcreenacccoeui" :
							// m_conhdnhdnrt_stcontrol is rendered by every case whose label ends
							// in ui and by both cases ending in tr. None of the fourteen cases
							// ending in hp renders it.
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							// The fourteen m_conitk_ controls follow in this fixed order in every
							// case whose label does not end in hp: two date, two datetime, one
							// longtext, four numeric and five text, 2 + 2 + 1 + 4 + 5 = 14.
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							// Among the sixteen ui and tr cases, m_conmlgrid5 is rendered by
							// cdcmcreenacccoeui, cdcmcreendestacui, cdcmcreenusagedui,
							// cdcmcreenusageiui, cdcmcreencomputtr, cdcmcreendocumeui,
							// cdcmcreenmaintatr and cdcmcreenmode1ui. The other eight leave it
							// out. It is also the only control of eight hp cases.
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders seventeen controls. m_concmbaccountcode3 and
						// m_condspaccountcodedescription3 come first, then the sixteen-control
						// list of cdcmcreenacccoeui without m_conmlgrid5. The two account controls
						// in front also appear in every large list, but in none of the other small
						// ones.
						case "cdcmcreenaccounui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// At 83 renders this is the largest list: 19 m_concmb controls, 17
						// m_condsp, 18 hidden controls, 14 m_conitk_, m_conmlgrid5 and 14
						// m_contxt, 19 + 17 + 18 + 14 + 1 + 14 = 83. cdcmcreendocumeui,
						// cdcmcreenmaintatr and cdcmcreenmode1ui render the same 83 controls in
						// the same order.
						case "cdcmcreencomputtr" :
							// Within each prefix group the members run in alphabetical order, and
							// the groups come in the same order in every large case. A control
							// added to one of the 80-plus-control cases therefore has one place
							// where it fits in each of the others.
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							// The seventeen m_condsp controls start here.
							// m_condspdestcompanydescription in this group is the one control that
							// cdcmcreendestouui renders none of.
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							// Eighteen hidden controls follow: twelve named m_conhdnhdn, then
							// m_conhdnhiddencontrol1 to 5, then m_conhdnprj_hdn_ctrl. Every
							// 80-plus-control case renders all eighteen, while the smaller ui
							// cases render only m_conhdnhdnrt_stcontrol from this group.
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							// The fourteen m_conitk_ controls come after the hidden group in the
							// large lists and directly after m_conhdnhdnrt_stcontrol in the small
							// ones, in the same order in both.
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							// m_conmlgrid5 sits between the m_conitk_ and m_contxt groups in the
							// four 83-control cases. The four 81-control cases and
							// cdcmcreendestouui leave it out.
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							// Fourteen m_contxt controls close the list in alphabetical order. In
							// the 81- and 80-control cases this run has thirteen, because
							// m_contxtduedate is left out.
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							// Only this case, cdcmcreendocumeui, cdcmcreenmaintatr and
							// cdcmcreenmode1ui render m_contxtduedate. Together with m_conmlgrid5
							// it is what separates these 83-control lists from the 81-control
							// ones.
							m_contxtduedate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same sixteen controls in the same order as
						// cdcmcreenacccoeui: m_conhdnhdnrt_stcontrol, the fourteen m_conitk_
						// controls and m_conmlgrid5.
						case "cdcmcreendestacui" :
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders eighty-one controls: the 83-control list of
						// cdcmcreencomputtr without m_conmlgrid5 and m_contxtduedate, 83 - 2 = 81.
						// cdcmcreendestsuui, cdcmcreenrefereui and cdcmcreenschemeui render this
						// same list in the same order.
						case "cdcmcreendestcoui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders eighty controls: the 81-control list of
						// cdcmcreendestcoui without m_condspdestcompanydescription, 81 - 1 = 80.
						// It is the only large case without that control, which shows in its
						// m_condsp run, where m_condspcustomername3 is followed directly by
						// m_condspdestsuppliername4.
						case "cdcmcreendestouui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same 81 controls, in the same order, as
						// cdcmcreendestcoui, cdcmcreenrefereui and cdcmcreenschemeui, so there is
						// no m_conmlgrid5 and no m_contxtduedate.
						case "cdcmcreendestsuui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same 83 controls in the same order as
						// cdcmcreencomputtr, including m_conmlgrid5 and m_contxtduedate.
						case "cdcmcreendocumeui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtduedate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders seventeen controls: m_conhdnhdnrt_stcontrol, the
						// fourteen m_conitk_ controls, then m_contxtincoancdate and
						// m_contxtincopayterm, with no m_conmlgrid5. m_contxtincopayterm is also
						// the single control of the cdcmcreenincopthp case.
						case "cdcmcreenincoptui" :
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same 83 controls in the same order as
						// cdcmcreencomputtr and cdcmcreendocumeui.
						case "cdcmcreenmaintatr" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtduedate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same 83 controls again. Of the sixteen ui and tr
						// cases, these four 83-control ones are the only ones that render both
						// m_conmlgrid5 and m_contxtduedate.
						case "cdcmcreenmode1ui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtduedate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same 81 controls as cdcmcreendestcoui.
						// m_condspcustomercode3, m_condspcustomername3 and m_contxtreferencecode3
						// in this list are also the three controls of cdcmcreenreferehp.
						case "cdcmcreenrefereui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same 81 controls as cdcmcreendestcoui.
						// m_condspschemename and m_contxtschemecode in this list are also the two
						// controls of cdcmcreenschemehp.
						case "cdcmcreenschemeui" :
							m_concmbaccountcode3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbaddressid3.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbbilltype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestfb4.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdestou.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumentcategory2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbdocumenttype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbfinancebook2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbgenerationtype.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoautoadjust.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincocurrency.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincoelecpay.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymethod.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaymode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopayprcpoint.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbincopaypriority.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbmode.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbnumberingtype2.RenderAsXML(RenderType.Client,xmlCI);
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspaccountcodedescription3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreatedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcreateddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestcompanydescription.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspdocumentdate2.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincoexchgrate.RenderAsXML(RenderType.Client,xmlCI);
							m_condspincototinvamt.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifiedby8.RenderAsXML(RenderType.Client,xmlCI);
							m_condspmodifieddate8.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppropertno.RenderAsXML(RenderType.Client,xmlCI);
							m_condsppurpose.RenderAsXML(RenderType.Client,xmlCI);
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_condspstatus2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnbu.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdncsouinstance.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnguid.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnlo.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnou.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrecloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnsrcloc.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdntimestamp.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol1.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol2.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol3.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhiddencontrol5.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcomments4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteamount3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernotedate3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtcustomernoteno3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestamt4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincoancdate.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincocomment.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders seventeen controls: m_concmbsupplierctrlacccode4 and
						// m_condspacccodedesc4 first, then m_conhdnhdnrt_stcontrol and the
						// fourteen m_conitk_ controls, with no m_conmlgrid5. Its shape matches
						// cdcmcreenaccounui with a different pair of controls in front.
						case "cdcmcreensuppliui" :
							m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.Client,xmlCI);
							m_condspacccodedesc4.RenderAsXML(RenderType.Client,xmlCI);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same sixteen controls in the same order as
						// cdcmcreenacccoeui and cdcmcreendestacui.
						case "cdcmcreenusagedui" :
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders the same sixteen controls again. It is the fourth case
						// sharing that list, so keeping the four in step means editing four
						// places.
						case "cdcmcreenusageiui" :
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_date_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_datetime_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_longtext_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_numeric_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_01.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_02.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_03.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_04.RenderAsXML(RenderType.Client,xmlCI);
							m_conitk_text_05.RenderAsXML(RenderType.Client,xmlCI);
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// The fourteen cases ending in hp render far less: none of them renders
						// m_conhdnhdnrt_stcontrol or any m_conitk_ control. This case renders only
						// m_conmlgrid5, as do cdcmcreenanalyihp, cdcmcreenanalyshp,
						// cdcmcreencostcehp, cdcmcreencostcnhp, cdcmcreendestachp,
						// cdcmcreenusagedhp and cdcmcreenusageihp.
						case "cdcmcreenacccoehp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders m_conmlgrid5 only. No label in this switch shares its
						// stem and ends in ui, so the grid is the whole output rendered here for
						// this task.
						case "cdcmcreenanalyihp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders m_conmlgrid5 only. Like cdcmcreenanalyihp,
						// cdcmcreencostcehp and cdcmcreencostcnhp, it has no label with the same
						// stem ending in ui in this switch.
						case "cdcmcreenanalyshp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						case "cdcmcreencostcehp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						case "cdcmcreencostcnhp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders m_conmlgrid5 only. cdcmcreendestacui, the label with
						// the same stem, renders the grid together with fifteen other controls.
						case "cdcmcreendestachp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// Only m_contxtdestcompanycode4 is rendered. That control also appears in
						// every 80-plus-control case, but in none of the smaller ones.
						case "cdcmcreendestcohp" :
							m_contxtdestcompanycode4.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders two controls, m_condspdestsuppliername4 and then
						// m_contxtdestsuppliercode4. Both also belong to every large list.
						case "cdcmcreendestsuhp" :
							m_condspdestsuppliername4.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtdestsuppliercode4.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// Only m_contxtdocumentno2 is rendered. It is also part of every
						// 80-plus-control list.
						case "cdcmcreendocumehp" :
							m_contxtdocumentno2.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// Only m_contxtincopayterm is rendered. cdcmcreenincoptui renders it last,
						// after m_contxtincoancdate and its fifteen common controls.
						case "cdcmcreenincopthp" :
							m_contxtincopayterm.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders three controls, m_condspcustomercode3,
						// m_condspcustomername3 and then m_contxtreferencecode3. All three belong
						// to every 80-plus-control list.
						case "cdcmcreenreferehp" :
							m_condspcustomercode3.RenderAsXML(RenderType.Client,xmlCI);
							m_condspcustomername3.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtreferencecode3.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders two controls, m_condspschemename and then
						// m_contxtschemecode, both also found in every 80-plus-control list.
						case "cdcmcreenschemehp" :
							m_condspschemename.RenderAsXML(RenderType.Client,xmlCI);
							m_contxtschemecode.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders m_conmlgrid5 only. cdcmcreenusagedui, the label with
						// the same stem, renders the grid after fifteen other controls.
						case "cdcmcreenusagedhp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// This case renders m_conmlgrid5 only, matching cdcmcreenusagedhp.
						// cdcmcreenusageiui, with the same stem, renders the grid after fifteen
						// other controls.
						case "cdcmcreenusageihp" :
							m_conmlgrid5.RenderAsXML(RenderType.Client,xmlCI);
							break;
						// Execution reaches this point only with an empty tab name and a
						// lower-cased task name that matches none of the thirty labels above.
						default:
							// Without base.iEDKEIExists an unmatched task name is not an error
							// here. Nothing in this method renders into ci, no exception is
							// raised, and the end hook, oCE and oDlink still run on the empty ci
							// element. A non-empty tab name in the same situation throws instead.
							if(base.iEDKEIExists) 
							{
								// The base class gets the same names and node, and that node
								// already has the ci element appended above as a child.
								base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
							}
							break;
					} 
				}
				else 
				{
					// Any tab name other than the empty string, null included, lands here. No task
					// name is examined on this path.
					if(base.iEDKEIExists) 
					{
						// The base implementation takes over the tab. The end hook, oCE and oDlink
						// still run afterwards with the local ci element, which nothing in this
						// method has filled on this path.
						base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
					}
					else 
					{
						// This exception is caught by this method's own catch. There the error
						// hook runs and FillMessageObject records the call with code ILBO0017. The
						// caller then receives a new Exception whose Message is "Invalid TabName"
						// and whose InnerException is this one. The end hook, oCE and oDlink do
						// not run.
						throw new System.Exception("Invalid TabName");
					}
				}

				// The end hook is reached only after the switch or the base call finished without
				// an exception.
				if (bActEx)
				{	
					// The arguments go by ref again, so whatever names the end hook leaves in
					// sTabName and sTaskName are what oCE and oDlink receive below. They are also
					// what the catch prints if one of those calls fails.
					objActEx.GetTaskData_End( ref  sTabName, ref  sTaskName, ref  nodeScreenInfo);
				}
				
				// bCE and bLink are checked independently, so either, both or neither of oCE and
				// oDlink may run, and when both do, oCE goes first.
				if(bCE)
				{
					// oCE gets the page object and xmlCI rather than nodeScreenInfo. Because ci is
					// already a child of nodeScreenInfo, anything written into xmlCI lands under
					// that node. The names go by value here, so this call cannot change the names
					// oDlink receives.
					oCE.GetTaskData(this,sTabName, sTaskName,xmlCI);
				}
			
				// When bLink is set, oDlink runs last, on the same ci element and with the same
				// names that oCE received.
				if(bLink)
				{
					// A failure here still reaches the catch, after every earlier render and hook
					// has already run.
					oDlink.GetTaskData(this, sTabName, sTaskName, xmlCI);
				}
                #endregion


            }
			catch(Exception e)
			{
				// The error hook runs before the failure is recorded, and only when bActEx is set.
				if (bActEx)
				{	
					// e goes by ref. If the hook replaces it, FillMessageObject and the rethrown
					// exception use the replacement's message, and the catch prints the tab and
					// task names that the hook leaves.
					objActEx.GetTaskData_ErrHdlr( ref  sTabName, ref  sTaskName, ref  nodeScreenInfo, ref e);
				}

				// The description quotes the tab name, the task name and the full OuterXml of
				// nodeScreenInfo. For sTabName "abc" it reads ims_rm_ici_ui : GetTaskData(sTabName
				// = "abc", sTaskName = "...",  nodeScreenInfo = "<...>" ), with two spaces before
				// nodeScreenInfo. Since ci is appended before rendering, a failure inside a case
				// prints the node with ci and anything placed in it before the failure. A failure
				// before the append, such as a missing session manager, prints the node without
				// ci.
				FillMessageObject("ims_rm_ici_ui : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName+ "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",  "ILBO0017", e.Message);
				// Wrapping keeps e.Message as the new message and e as InnerException, so the
				// original stack trace stays reachable. The exception thrown here is a plain
				// System.Exception, so callers cannot catch, for example, a NullReferenceException
				// from this method by its own type.
				throw new System.Exception(e.Message, e);
			}
		}
	}
}

/*
 * Runs the pre-process service call for this screen, keeps screen context values and builds the
 * XML description of the screen that goes to the client. BeginPreProcess3 names the service and
 * starts it, and EndPreProcess3 collects its result. GetContextValue and SetContextValue store
 * three context names in screen controls and every other name in htContextItems. GetScreenData
 * reads and writes context through those two methods, so it shares that state. Each method calls
 * the activity extension hooks when bActEx is set, and on failure records a message through
 * FillMessageObject and rethrows a wrapped exception.
 */
namespace galnelor
{
	using System;
	using System.Collections;
	using System.Resources;
	using System.Xml;
	using System.Xml.Xsl;
	using Plf.Itk.Ramco.Callout;
	using Plf.Ramco.WebCallout.Interface;
	using Ramco.VW.RT.State;
	using Ramco.VW.RT.Web.Core;
	using Plf.Ui.Ramco.Utility;
	using System.Web;
	internal sealed partial class  ims_rm_ici_ui: CILBO
	{
		/// <summary>
		/// Implements the BeginPreProcess3() method.
		/// </summary>
		/// <param name="cb">AsyncCallback</param>
		/// <param name="reqState">VWRequestState</param>
		/// <returns>IAsyncResult</returns>
		public override System.IAsyncResult BeginPreProcess3(System.AsyncCallback cb, VWRequestState reqState)
		{
			// The service name and transaction scope must be set on the request state before
			// BeginExecuteService starts the call. The IAsyncResult returned here is what the
			// caller later hands to EndPreProcess3.
			try
			{
				if(bActEx)
				{
					// The start hook gets htContextItems by ref, so it can change context items
					// before the request is set up.
					objActEx.PreProcess3_Start( ref htContextItems );
				}
			
				((VWMsgRequest)reqState).ServiceName = "cdcmcreensrfet";
				((VWMsgRequest)reqState).TransactionScope = TransactionOption.Service;
				return (BeginExecuteService(cb, reqState));
			
			}
			catch (System.Exception ex)
			{
				if(bActEx)
				{
					// The error hook receives ex by ref, so the message recorded and the exception
					// rethrown below use whatever exception the hook leaves in place.
					objActEx.PreProcess3_ErrHdlr( ref htContextItems, ref ex );
				}
				// Fill the message object
				FillMessageObject( "ims_rm_ici_ui : BeginPreProcess3()", "ILBO0013", ex.Message );
				// The caught exception becomes the inner exception, which keeps its stack trace,
				// while its message is copied to the outer exception.
				throw new System.Exception(ex.Message, ex);
			
			}
		} 

		/// <summary>
		/// Implements the EndPreProcess3() method.
		/// </summary>
		/// <param name="ar">IAsyncResult</param>
		/// <returns>bool</returns>
		/// <exclude/>
		public override bool EndPreProcess3(System.IAsyncResult ar)
		{
			// retVal is returned only on the success path, because every failure leaves through
			// the throw in the catch block.
			bool retVal = false;
			try
			{
				if(bActEx)
				{
					// This is the same start hook that BeginPreProcess3 calls, so it runs once
					// when the request starts and again when the result is collected.
					objActEx.PreProcess3_Start( ref htContextItems );
				}
			
				retVal = EndExecuteService(ar);
			
				if(bActEx)
				{
					// This hook runs only after EndExecuteService returns without throwing, so it
					// can rely on the service having completed.
					objActEx.PreProcess3_After_ExecuteService( ref htContextItems );
				}
			
				return(retVal);
			
			}
			catch (System.Exception ex)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr( ref htContextItems, ref ex );
				}
				// Fill the message object
				FillMessageObject( "ims_rm_ici_ui : EndPreProcess3()", "ILBO0013", ex.Message );
				throw new System.Exception(ex.Message, ex);
			
			}
		} 

		/// <summary>
		/// Implements the GetContextValue() method.
		/// </summary>
		/// <param name="sContextName">string</param>
		/// <returns>object</returns>
		/// <exclude/>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetContextValue_Start( ref sContextName, ref htContextItems );
				}
			
				// Each of these three names reads from a screen control, so its value is whatever
				// the control holds now, not anything stored in htContextItems.
				switch(sContextName)
				{
					case "ICT_PARENTOU" : 
						return(this.m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou"));
					case "ICT_PARENTCOMPONENT" : 
						return(this.m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component"));
					case "ICT_LAUNCHINGOU" : 
						return(this.m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou"));
					default :
						// An unknown name returns null instead of throwing. GetScreenData relies
						// on this to tell that ICT_HELPTASK_TYPE has not been set yet.
						if(htContextItems.ContainsKey(sContextName))
							return(htContextItems[sContextName]);
						else
							return null;
				}
			
			}
			catch (System.Exception ex)
			{
				if(bActEx)
				{
					objActEx.GetContextValue_ErrHdlr( ref sContextName, ref htContextItems, ref ex );
				}
				// Fill the message object
				FillMessageObject( "ims_rm_ici_ui : GetContextValue(sContextName = " + "\"" + sContextName + "\"" + ")", "ILBO0014", ex.Message );
				throw new System.Exception(ex.Message, ex);
			
			}
		} 

		/// <summary>
		/// Implements the SetContextValue() method.
		/// </summary>
		/// <param name="sContextName">string</param>
		/// <param name="sContextValue">object</param>
		/// <exclude/>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(bActEx)
				{
					objActEx.SetContextValue_Start( ref sContextName, ref sContextValue, ref htContextItems );
				}
			
				// A value for any of the three control-backed names is cast to string, so any
				// other type throws InvalidCastException, which is reported below. A null value
				// passes the cast.
				switch(sContextName)
				{
					case "ICT_PARENTOU" : 
			
						this.m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (System.String)sContextValue);
						break;
					case "ICT_PARENTCOMPONENT" : 
			
						this.m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (System.String)sContextValue);
						break;
					case "ICT_LAUNCHINGOU" : 
			
						this.m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (System.String)sContextValue);
						break;
					default :
						// The indexer adds a new key or overwrites an existing one. A stored null
						// is later read back the same as a missing key.
						htContextItems[sContextName] = sContextValue;
						break;
				}
			
				if(bActEx)
				{
					// The end hook runs only when the value was stored without error.
					objActEx.SetContextValue_End( ref sContextName, ref sContextValue, ref htContextItems );
				}
			
			}
			catch (System.Exception ex)
			{
				if(bActEx)
				{
					objActEx.SetContextValue_ErrHdlr( ref sContextName, ref sContextValue, ref htContextItems, ref ex );
				}
				// Fill the message object
				FillMessageObject( "ims_rm_ici_ui : SetContextValue(sContextName = " + "\"" + sContextName + "\"" + ", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message );
				throw new System.Exception(ex.Message, ex);
			
			}
		} 

		/// <summary>
		/// Implements the GetScreenData() method.
		/// </summary>
		/// <param name="sTabName">string</param>
		/// <param name="nodeScreenInfo">XmlNode</param>
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
		
			try
			{
				if(bActEx)
				{
					objActEx.GetScreenData_Start( ref sTabName, ref nodeScreenInfo, ref htContextItems );
				}
			
				// New elements are created from the owner document because XmlNode.AppendChild
				// rejects nodes that belong to another document.
				XmlDocument screenDoc = nodeScreenInfo.OwnerDocument;
			
				// This needs a current HttpContext with a session that holds a "SessionManager"
				// entry, or the cast or the call on it fails.
				ISessionManager oSessionManager =  (ISessionManager)HttpContext.Current.Session["SessionManager"];						
				IContext iContext = oSessionManager.GetContextObject();	
			
				IAuthorizedActivitiesAndOULists objAuthorize = oSessionManager.GetAuthorizedInfoObject();
			
				//Set the dest screen flag
				iContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
			
				// Create ii info
				XmlElement eleii = screenDoc.CreateElement("ii");
				// Children are appended in this order: ii, an optional dlink, dti, ci, then the
				// optional st, glossary, controlextensions, ddt and dce elements.
				nodeScreenInfo.AppendChild(eleii);
			
				eleii.SetAttribute("dst", "0");
			
				// in case of standalone ii (is not a tabname)
				if (sTabName == string.Empty)
				{
					// get current active tab
					eleii.SetAttribute("at", (string) GetContextValue("ICT_ACTIVE_TAB"));
			
					// The help type is taken only when the last task was HELP, a parent ILBO is
					// set and the type is still unset. Once it is stored, later loads skip this
					// step. A screen first marked NOTHELP therefore stays NOTHELP, and one marked
					// HELP keeps reading HELP below.
					if(((string) iContext.GetContextValue("SCT_LASTTASK_TYPE"))== "HELP" &&  GetContextValue("ICT_PARENTILBO") !=  null && GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						SetContextValue("ICT_HELPTASK_TYPE", iContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}
			
					if(((string) GetContextValue("ICT_HELPTASK_TYPE")) == "HELP") 
					{
						eleii.SetAttribute("ttype","HELP");
						// set this only if help button is clicked - if not this will break behavior
						// in ims_rm_ici_cs.js where the task list will be cleared when moving from one task to another
						iContext.SetContextValue("SCT_LASTTASK_TYPE","");
					}
					else
					{
						// Storing NOTHELP makes ICT_HELPTASK_TYPE non-null, which blocks the
						// condition above on every later render of this screen.
						SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
						eleii.SetAttribute("ttype","NOTHELP");
					}			
			
					// When oDlink is null, both the task link list and the dlink element are left
					// out.
					if (oDlink != null)
					{
						System.Collections.Hashtable objIlboTaskList = oDlink.GetIlboTasks("NCDCN","galnelor","ims_rm_ici_ui",iContext.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
			
						if (objIlboTaskList != null && objIlboTaskList.Count >0)
						{
			
							// The array has one extra slot and the keys are copied from index 1,
							// so index 0 stays empty and list items are numbered from 1. For
							// example, 3 tasks give an array of length 4 with keys at 1 to 3.
							string [] strTaskList = new string[objIlboTaskList.Count +1];
							objIlboTaskList.Keys.CopyTo(strTaskList, 1);
			
							// The upper bound i is fixed to the array length, and idx starts at 1,
							// so the unused slot at index 0 is never read.
							for(int i = strTaskList.Length, idx = 1; idx < i; idx++)
							{
								// The hidden list gets the task key and the visible list gets that
								// key's value at the same index, which pairs them. Their order
								// follows Hashtable key enumeration, not the order in which tasks
								// were added.
								m_conitk_select_link.AddListItem( "itk_select_link_hv", idx, strTaskList[idx].ToString());
								m_conitk_select_link.AddListItem( "itk_select_link", idx, objIlboTaskList[strTaskList[idx]].ToString());
							}
			
						}
			
			
						XmlNode dlxml = oDlink.GetIlboTaskData("NCDCN","galnelor","ims_rm_ici_ui",iContext.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
			
						if(dlxml!=null)
						{
							XmlElement eledlink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							// The task data node is copied in as markup through OuterXml, so it
							// does not need to belong to screenDoc.
							eledlink.InnerXml = dlxml.OuterXml;
							nodeScreenInfo.AppendChild(eledlink);
						}
					}
			
				}
			
				// dti info Hide Activity
				XmlElement eledti = screenDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(eledti);
			
				string strprmAccount_index = "CDCmcreenINVAccLk";
				// Both hide entries below depend on the same navigation check, so the two links
				// are hidden together or both shown.
				if(objAuthorize.IsNavigationAuthorized("galnelor", "CdcnAddDcn" ) == false)
				{
					XmlElement eledti_t = screenDoc.CreateElement("t");
					eledti_t.SetAttribute("n",strprmAccount_index);
					eledti.AppendChild(eledti_t);
				}
				string strprmNotReady_index = "CDCmcreenINVNotLk";
				if(objAuthorize.IsNavigationAuthorized("galnelor", "CdcnAddDcn" ) == false)
				{
					XmlElement eledti_t = screenDoc.CreateElement("t");
					eledti_t.SetAttribute("n",strprmNotReady_index);
					eledti.AppendChild(eledti_t);
				}
			
				// ci info
				XmlElement eleci = screenDoc.CreateElement("ci");
				// ci is appended before UpdateTaskDataState, which gets nodeScreenInfo by ref and
				// can add the task data state to it.
				nodeScreenInfo.AppendChild(eleci);
			
				//Build CI List starts
				ctrlState.UpdateTaskDataState(this.GetType().Name,sTabName,string.Empty,"USER", ref nodeScreenInfo);
				// Build CI List ends
			
				// "tab" info in case of standalone ii
				if (sTabName == string.Empty)
				{
					// Focus and scroll values come from context. Each scroll value is reset to "0"
					// right after it is read, so a stored position applies to one render only. For
					// example, ICT_ILBOHSP "120" is sent as ihsp="120" and the next render sends
					// "0".
					eleii.SetAttribute("fc", (string) GetContextValue("ICT_FOCUSCONTROL"));
		
					eleii.SetAttribute("ihsp", (string) GetContextValue("ICT_ILBOHSP"));
					SetContextValue("ICT_ILBOHSP", "0");
		
					eleii.SetAttribute("ivsp", (string) GetContextValue("ICT_ILBOVSP"));
					SetContextValue("ICT_ILBOVSP", "0");
		
					// Every control is rendered in FULL form into ci. A control not listed here is
					// not rendered by this method.
					this.m_concmbaccountcode3.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbaddressid3.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbbilltype2.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbdestfb4.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbdestou.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbdocumentcategory2.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbdocumenttype2.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbfinancebook2.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbgenerationtype.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbincoautoadjust.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbincocurrency.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbincoelecpay.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbincopaymethod.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbincopaymode.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbincopayprcpoint.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbincopaypriority.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbmode.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbnumberingtype2.RenderAsXML(RenderType.FULL, eleci);
					this.m_concmbsupplierctrlacccode4.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspacccodedesc4.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspaccountcodedescription3.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspcreatedby8.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspcreateddate8.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspcustomercode3.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspcustomername3.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspdestcompanydescription.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspdestsuppliername4.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspdocumentdate2.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspincoexchgrate.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspincototinvamt.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspmodifiedby8.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspmodifieddate8.RenderAsXML(RenderType.FULL, eleci);
					this.m_condsppropertno.RenderAsXML(RenderType.FULL, eleci);
					this.m_condsppurpose.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspschemename.RenderAsXML(RenderType.FULL, eleci);
					this.m_condspstatus2.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnbu.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdncc.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdncsouinstance.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnguid.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnhiddencontrol1.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnhiddencontrol2.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnlo.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnou.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnrecloc.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdnsrcloc.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhdntimestamp.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhiddencontrol1.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhiddencontrol2.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhiddencontrol3.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhiddencontrol4.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnhiddencontrol5.RenderAsXML(RenderType.FULL, eleci);
					this.m_conhdnprj_hdn_ctrl.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_date_01.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_date_02.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_datetime_01.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_datetime_02.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_longtext_01.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_numeric_01.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_numeric_02.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_numeric_03.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_numeric_04.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_text_01.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_text_02.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_text_03.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_text_04.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_text_05.RenderAsXML(RenderType.FULL, eleci);
					this.m_conmlgrid5.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtcomments4.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtcustomernoteamount3.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtcustomernotedate3.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtcustomernoteno3.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtdestamt4.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtdestcompanycode4.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtdestsuppliercode4.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtdocumentno2.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtduedate.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtincoancdate.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtincocomment.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtincopayterm.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtreferencecode3.RenderAsXML(RenderType.FULL, eleci);
					this.m_contxtschemecode.RenderAsXML(RenderType.FULL, eleci);
					this.m_conitk_select_link.RenderAsXML(RenderType.FULL, eleci);

					// The base implementation adds its own screen data only when iEDKEIExists is
					// true.
					if(this.iEDKEIExists == true)
					{
						base.GetScreenData(sTabName,nodeScreenInfo);
					}

					// callout info
    				if (bClientEx)
        			{
            			// This element is emitted only when bClientEx is true, so its enabled
            			// attribute always carries the text "True".
            			XmlElement elecallout = nodeScreenInfo.OwnerDocument.CreateElement("callout");
           					  elecallout.SetAttribute("enabled", bClientEx.ToString());
            				  nodeScreenInfo.AppendChild(elecallout);
        			}
					// Any failure while building the grid stack info is swallowed. Only the st
					// element is lost and the rest of the screen still renders.
					try
					{
						// set the current and default views to the stack info for mlgrid
						string strMLStackInfo = string.Empty;
						MLLaunchState oMLLaunch = new MLLaunchState();
						strMLStackInfo = oMLLaunch.GetLaunchContent("NCDCN","galnelor","ims_rm_ici_ui", sTabName);
						// The launch state object is cleared right after its content is read,
						// because only the returned string is used.
						oMLLaunch.Clear();
			
						if(string.IsNullOrEmpty(strMLStackInfo))
						{
							// With no saved launch content, a default is used that marks views 21
							// to 26 of mlgrid5 as not visible.
							strMLStackInfo = "<mlgrid5><views><vw n='21' visible='n'/><vw n='22' visible='n'/><vw n='23' visible='n'/><vw n='24' visible='n'/><vw n='25' visible='n'/><vw n='26' visible='n'/></views></mlgrid5>";
						}
			
						XmlElement elest = nodeScreenInfo.OwnerDocument.CreateElement("st");
						   		   elest.InnerXml = strMLStackInfo;
						   		   nodeScreenInfo.AppendChild(elest);
					}
					catch(Exception)
					{
					}
			
					// Glossary info
					string sGlossaryContent = string.Empty;
					Glossary oGlossary = new Glossary();
					// The glossary is looked up by tab and login language. Empty content adds no
					// element.
					sGlossaryContent = oGlossary.GetGlossaryContent("NCDCN","galnelor","ims_rm_ici_ui",sTabName,(string)iContext.GetContextValue("SCT_LOGINLANGID"));
					oGlossary.Clear();
			
					if (!string.IsNullOrEmpty(sGlossaryContent))
					{
						XmlElement eleGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
											   eleGlossary.InnerXml = sGlossaryContent;
											   nodeScreenInfo.AppendChild(eleGlossary);
					}			
			
					// Control extensions
					string sToplevel = string.Empty;
					// Control extension details are appended only when they are non-empty.
					sToplevel = oCE.GetCEIconDetails("1","NCDCN","galnelor","ims_rm_ici_ui",string.Empty);
					if (!string.IsNullOrEmpty(sToplevel))
					{
						XmlElement eleCE = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
						eleCE.InnerXml = sToplevel;
						nodeScreenInfo.AppendChild(eleCE);
					}
			
					// DDT info
					string strDDTnSS = string.Empty;
					// Details returned here become the ddt element only when they are non-empty.
					strDDTnSS = oDDTask.GetDDTDetails("1","NCDCN","galnelor","ims_rm_ici_ui");
					if (!string.IsNullOrEmpty(strDDTnSS))
					{
						XmlElement eleDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
						eleDDT.InnerXml = strDDTnSS;
						nodeScreenInfo.AppendChild(eleDDT);
					}
			
					// info for client event
					string sDCEvent = string.Empty;
					DynamicClientEvent oDCEvent = new DynamicClientEvent();
					// Client event details are cleared from their holder after being read, and
					// they are appended only when non-empty.
					sDCEvent = oDCEvent.GetEventDetails("NCDCN","galnelor","ims_rm_ici_ui");
					oDCEvent.Clear();
			
					if(!string.IsNullOrEmpty(sDCEvent))
					{
						XmlElement eleDCE = nodeScreenInfo.OwnerDocument.CreateElement("dce");
						eleDCE.InnerXml = sDCEvent;
						nodeScreenInfo.AppendChild(eleDCE);
					}
			
				}
				else
				{
					// A named tab is handled only by the base implementation. Without it, "Invalid
					// TabName" is thrown, and the catch below wraps and reports that error.
					if(this.iEDKEIExists == true)
					{
						base.GetScreenData(sTabName,nodeScreenInfo);
					}
					else
					{
						throw new Exception("Invalid TabName");
					}
				}
			
				if(bActEx)
				{
					// The end hook runs only after all screen data has been appended without
					// error.
					objActEx.GetScreenData_End( ref sTabName, ref nodeScreenInfo, ref htContextItems );
				}
			
			}
			catch (System.Exception ex)
			{
				if(bActEx)
				{
					objActEx.GetScreenData_ErrHdlr( ref sTabName, ref nodeScreenInfo, ref htContextItems, ref ex );
				}
				// Fill the message object
				FillMessageObject( "ims_rm_ici_ui : GetScreenData(sTabName = " + "\"" + sTabName + "\"" + ", nodeScreenInfo = " + "\"" + nodeScreenInfo.OuterXml + "\"" + ")", "ILBO0016", ex.Message );
				throw new System.Exception(ex.Message, ex);
			
			}

		} 

	}
}

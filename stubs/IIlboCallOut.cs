// Stand-in for the outside runtime: the customer extension interface. The screens load an
// implementation by name from an assembly "galnelor_" that is not part of this project, so nothing
// here implements it; it only declares every hook that the screens call.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace Plf.Ramco.WebCallout.Interface
{
	public interface IIlboCallOut
	{
		void Constructor_Start(ref Dictionary<string, object> htContextItems);
		void Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems);
		void Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems);
		void Constructor_End(ref Dictionary<string, object> htContextItems);
		void InitializeControls_Start(ref Dictionary<string, object> htContextItems);
		void InitializeControls_End(ref Dictionary<string, object> htContextItems);
		void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
		void ResetControls_Start(ref Dictionary<string, object> htContextItems);
		void ResetControls_End(ref Dictionary<string, object> htContextItems);
		void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
		void AddViewInfo_Start(ref Dictionary<string, object> htContextItems);
		void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager oSessionManager, ref IContext oContext);
		void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager oSessionManager, ref IContext oContext);
		void GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sName);
		void GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sName, ref Exception ex);
		void GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems);
		void GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems);
		void GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
		void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
		void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void GetVariable(ref string sName, ref Dictionary<string, object> htContextItems);
		void PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems);
		void PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker);
		void PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker);
		void PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker, ref bool bResult);
		void PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker, ref bool bResult);
		void PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems);
		void BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker);
		void BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker);
		void BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker, ref bool bResult);
		void EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext oContext, ref ISessionManager oSessionManager, ref IMessage oMessage, ref IScreenObjectLauncher oLauncher, ref IDataBroker oDataBroker, ref bool bResult);
		void EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void PreProcess1_Start(ref Dictionary<string, object> htContextItems);
		void PreProcess1_End(ref Dictionary<string, object> htContextItems);
		void PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
		void PreProcess2_Start(ref Dictionary<string, object> htContextItems);
		void PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems);
		void PreProcess2_End(ref Dictionary<string, object> htContextItems);
		void PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
		void PreProcess3_Start(ref Dictionary<string, object> htContextItems);
		void PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems);
		void PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex);
		void GetContextValue_Start(ref string sName, ref Dictionary<string, object> htContextItems);
		void GetContextValue_ErrHdlr(ref string sName, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void SetContextValue_Start(ref string sName, ref object oValue, ref Dictionary<string, object> htContextItems);
		void SetContextValue_End(ref string sName, ref object oValue, ref Dictionary<string, object> htContextItems);
		void SetContextValue_ErrHdlr(ref string sName, ref object oValue, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex);
		void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
		void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
		void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex);
		void GetDisplayURL_Start(ref string sTabName);
		void GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex);
		void ExecuteService_Start(ref string sServiceName);
		void ExecuteService_End(ref string sServiceName);
		void ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex);
		void BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState);
		void BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex);
		void EndExecuteService_End(ref IAsyncResult ar);
		void EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex);
		void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
	}
}

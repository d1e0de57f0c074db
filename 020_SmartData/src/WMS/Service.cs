#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IService", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfWmsInvVRh_Sj6g2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FreeSeatBae))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfPickablefp1up4hj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParamBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTimeQueryParam))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfSeatBlocked2IaHKOzm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfReviewItemissYmIKD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(B2CParam))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfLoadTaskReviewPackItemDlhQk3SE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfLoadTaskDlhQk3SE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvDescBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCVRBeforeData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPALBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoPrintBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfRecCheckItemn0F6CED0))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfRecCheckn0F6CED0))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfRecRecItemn0F6CED0))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfRecOrdern0F6CED0))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfPickHotPlan1Zye6CJD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfCheckPicFilecyRKuwUq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvQuery1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfMaintaintKSA0sGm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfPartnerEWdyzCXI))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrintQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryableInv))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaveModelOfPickOrderGroupByLineHotPlanC7Yky_SZf))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PickOrderGroupBy))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback PostMiniScannerItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMiniScannerReportSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickOrderGroupByHotPlanAndLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickOrderGroupByHotKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePickOrderGroupByLineHotPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickOrderItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustReportDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrintTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoTaskReviewPrintGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoTaskReviewOutProOperationCompleted;
        
        private System.Threading.SendOrPostCallback ERPSyncOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestWaitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartnerItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePartnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallFunOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaintainItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaintainStockItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMaintainOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckPicBatItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCheckPicFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckPicFileItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostGSPMaintainToErpOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsCheckNetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCheckNetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickHotPlansOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePickHotPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateHotPlanFromOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostHotReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecOrderItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRecOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrCreateRecRecItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRecRecItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecRecItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecChecksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrCreateRecCheckItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecCheckRSZsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRecCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecCheckItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRecCheckItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderTraceItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecPWOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRecPWItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecPWItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecCheckPWsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrderPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintDataByPackIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUserLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTPLOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTPLOrderItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetryTPLOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback TDGetDefinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TDGetDefineOperationCompleted;
        
        private System.Threading.SendOrPostCallback TDLoadRouteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PickingGetFaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback PickingUpdateFaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickedMissScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePickLocEndOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTagPickDelaysOperationCompleted;
        
        private System.Threading.SendOrPostCallback RSZInitExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PutawayInitExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogicCheckInitExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeatInitExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback FDACodeInitExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback FDACodeInitDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviewSeatInitExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreageInitExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PALCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PALPickedOperationCompleted;
        
        private System.Threading.SendOrPostCallback PALQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AGVCheckTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback AGVPickOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAGVPickModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CVRBeforeReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback CVRBeforePickOperationCompleted;
        
        private System.Threading.SendOrPostCallback CVRCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CVRQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CVRResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShiftPortTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCVRFirstWaitTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback WBScanPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback WBComfirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback WBUpdatePrintCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndPrintTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartPrintTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PasteScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosteModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPastePacksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriversOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFCLPicksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FCLPickUpdatePrintCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCollReviewModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewByPackIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCollReviewModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCollItemModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCollModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CollScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitCollSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLCLCollModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback LCLCollScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLCLCollSeatPacksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCollSeatOccupiedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearCollSeatOccupiedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GCCollSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoCollScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestEXOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadableSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadingTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLoadingTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateLoadTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadablePacksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartReviewedPacksOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadPackScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndLoadTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadPrintItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadLBPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLTPLoadReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLTPReviewLoadByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLTPReviewLoadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLTPPacksSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLTPPacksResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLTPLoadTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadByPartnerScanPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadByPartnerScanGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadWaitingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadTaskQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewLoadByOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLineSortOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLoadTaskByOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndLoadTaskByOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveLoadTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadTaskReviewPackItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveLoadTaskReviewPackItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContrainterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateContainerOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndContainerOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContainerAddPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContainerPacksOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallReviewServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePackSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFDADrugCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFDADrugCodesByStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoleUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewsByPickTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostReviewItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostReviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindReviewingInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvIdByFDADrugsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReUpdateReviewTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewMatOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateInvBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackSortsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackSortLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetPackSortOperationCompleted;
        
        private System.Threading.SendOrPostCallback PackOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrintMarkCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviewAutoCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanceledOperationCompleted;
        
        private System.Threading.SendOrPostCallback EPMPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback EPMGetPacksOperationCompleted;
        
        private System.Threading.SendOrPostCallback EPMUpdatePackCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostPaperWBOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetB2CPrintDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateB2CWBPrintCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewListPrintItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFCLPrintCacheItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReviewItemSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSeatOOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreateBlockedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeatBlockedSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPutawaySeatAdvOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvSeatLogQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatInvLogQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewExceptionQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvOutQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvOutQueryAOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvOutQueryTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvOutQueryByDTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetErpDiffOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvBatLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetErpQtyDiffLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickingStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvInQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatActionSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFCLOutMonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFCLOutMonItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillOutByPartnerIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSeatQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatQtyUpdateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSeatQtyUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostSeatQtyUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatQtyUpdateDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatUpdateLogQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRoutePickerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateShiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRoutePickerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreateShiftRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPickerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePickerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePickerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickerLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickerHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseShiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteActivePickerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePickerRoutesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBatFCLQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdviceSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatByInvKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFreeSeatBySeatCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSeatABCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatABCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvABCReqOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatABCSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintSeatsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatQtyBySeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPickFaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickFaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePickFaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback FaultAddCVRPickOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKanbanDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIsPausedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetIsPausedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillNotReadyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRSZSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOwnerNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRszErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetRszErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTagErrorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetTagErrorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShiftMoveHighOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickTaskSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostPickTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsNeedPicked2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewSeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatDisSqlsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatDisSqlNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSeatDisSqlNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickerRouteAssignOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickItemCheckedQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePickItemCheckedQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelByQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBestWaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickerRouteTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePickLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewMatLoadOperationCompleted;
        
        private System.Threading.SendOrPostCallback PickTaskQueueGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PickTaskQueueSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback B2CInitRetryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFdaCodePackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFDADrugOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPostErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPutawaySumByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPutawaySumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPutAwayCheckableDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPutAwayCheckableDetailsByBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPutawayIsOverOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostPutawayItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostPutawayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPutawayCheckableCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOOSPutawayItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateStorageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvPosInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrintCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetConfigBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownLoadDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderSqlActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStrCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStrCodesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintFormatOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateBillFromErpOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateBillFromWMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopySeatToERPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSumErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFreeSeatByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFreeSeatSumByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback TPLoadRouteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback TPEndRouteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickerRFOperationCompleted;
        
        private System.Threading.SendOrPostCallback TPStartRouteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback TPResetPickingOperationCompleted;
        
        private System.Threading.SendOrPostCallback TPGetZonePackCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback TPSetSeatOOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback PPGetWaitRoutePickOperationCompleted;
        
        private System.Threading.SendOrPostCallback PPGetRoutePickOperationCompleted;
        
        private System.Threading.SendOrPostCallback PPFillOperationCompleted;
        
        private System.Threading.SendOrPostCallback PPUpdateStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWmsInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateWmsInvOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSeatOrderItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSeatOrderItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSeatOrderItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartRouteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostRouteTaskItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndRouteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetReviewSeatStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenFDAFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AbortPickOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKeyValueOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
    }
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace Smart.Data.WMS {
    using System.ComponentModel;
    
    
    /// <summary>
    /// The results of the service operations the client runs in the background, and the
    /// handler delegates of every Completed event of the proxy (an operation whose result
    /// nobody waits for reports only its error, with AsyncCompletedEventArgs).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStrCodesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStrCodesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Code[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Code[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetKanbanDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetKanbanDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public KanbanServiceKanban[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KanbanServiceKanban[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetB2CPrintDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetB2CPrintDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public B2CPrintParam Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((B2CPrintParam)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFCLPrintCacheItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFCLPrintCacheItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public FCLCache Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FCLCache)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetErpQtyDiffLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetErpQtyDiffLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ErpQtyDiffLog[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ErpQtyDiffLog[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Code[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Code[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStrCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStrCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Code[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Code[])(this.results[0]));
            }
        }
    }
    
    public delegate void PostMiniScannerItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetMiniScannerReportSumCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickOrderGroupByHotPlanAndLineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickOrderGroupByHotKeyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SavePickOrderGroupByLineHotPlanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickOrdersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickOrderItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCustReportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveCustReportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCustReportDataSetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePrintTimeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AutoTaskReviewPrintGetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AutoTaskReviewOutProCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ERPSyncCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InitOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TestWaitCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPartnerItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SavePartnerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CallFunCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetMaintainItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetMaintainStockItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveMaintainCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCheckPicBatItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveCheckPicFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCheckPicFileItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostGSPMaintainToErpCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void IsCheckNetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateCheckNetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickHotPlansCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SavePickHotPlanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateHotPlanFromOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostHotReviewCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecOrdersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecOrderItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveRecOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetOrCreateRecRecItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveRecRecItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecRecItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecChecksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetOrCreateRecCheckItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecCheckRSZsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveRecCheckCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecCheckItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveRecCheckItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetOrderTraceItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecPWCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveRecPWItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecPWItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRecCheckPWsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetOrderPrintCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPrintDataByPackIDCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateUserLogCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetUserLogsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetTPLOrdersCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetTPLOrderItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RetryTPLOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TDGetDefinesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TDGetDefineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TDLoadRouteTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PickingGetFaultCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PickingUpdateFaultCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickedMissScanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SavePickLocEndCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetTagPickDelaysCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RSZInitExecuteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PutawayInitExecuteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LogicCheckInitExecuteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SeatInitExecuteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FDACodeInitExecuteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FDACodeInitDeleteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReviewSeatInitExecuteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StoreageInitExecuteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PALCreateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PALPickedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PALQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AGVCheckTasksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AGVPickCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetAGVPickModelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CVRBeforeReviewCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CVRBeforePickCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CVRCreateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CVRQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CVRResetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ShiftPortTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCVRFirstWaitTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void WBScanPackCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void WBComfirmCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void WBUpdatePrintCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EndPrintTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void StartPrintTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPrintTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PasteScanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPosteModelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPastePacksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetOwnerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateOwnerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateDriverCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetDriversCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLinesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFCLPicksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewModelsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FCLPickUpdatePrintCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCollReviewModelsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewByPackIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCollReviewModelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCollItemModelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCollModelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CollScanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InitCollSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLCLCollModelCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LCLCollScanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLCLCollSeatPacksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCollSeatOccupiedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ClearCollSeatOccupiedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GCCollSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AutoCollScanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TestEXCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadableSumCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadingTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateLoadingTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateLoadTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadablePacksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPartReviewedPacksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LoadPackScanCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EndLoadTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadPrintItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadPrintCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadLBPCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLTPLoadReviewCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLTPReviewLoadByCodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLTPReviewLoadCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLTPPacksSetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLTPPacksResetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetLTPLoadTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LoadByPartnerScanPostCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LoadByPartnerScanGetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadWaitingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadTaskQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewLoadByOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateLineSortCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetLoadTaskByOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EndLoadTaskByOrderCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveLoadTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetLoadTaskReviewPackItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SaveLoadTaskReviewPackItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetAddressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContrainterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateContainerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EndContainerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ContainerAddPackCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetContainerPacksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CallReviewServiceCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePackSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFDADrugCodesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFDADrugCodesByStockCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRoleUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewableCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewsByPickTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostReviewItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostReviewCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FindReviewingInvCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvIdByFDADrugsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReUpdateReviewTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewMatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateInvBarcodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPackSortsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPackSortLogsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResetPackSortCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PackCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePrintMarkCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPackResultCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReviewAutoCompleteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCanceledCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EPMPackCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EPMGetPacksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void EPMUpdatePackCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostPaperWBCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetB2CPrintDataCompletedEventHandler(object sender, GetB2CPrintDataCompletedEventArgs e);
    public delegate void UpdateB2CWBPrintCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewListPrintItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFCLPrintCacheItemCompletedEventHandler(object sender, GetFCLPrintCacheItemCompletedEventArgs e);
    public delegate void ReviewItemSaveCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetSeatOOSCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCreateBlockedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SeatBlockedSaveCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPutawaySeatAdvCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvSeatLogQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatInvLogQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewExceptionQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvOutQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvOutQueryACompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvOutQueryTCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvOutQueryByDTCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatInvCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetErpDiffCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvBatLogCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetErpQtyDiffLogCompletedEventHandler(object sender, GetErpQtyDiffLogCompletedEventArgs e);
    public delegate void GetPickingStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvInQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatActionSumCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFCLOutMonCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFCLOutMonItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetBillOutCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetBillOutByPartnerIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateSeatQtyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatQtyUpdateListCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateSeatQtyUpdateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostSeatQtyUpdateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatQtyUpdateDetailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatUpdateLogQueryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AddRoutePickerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateShiftCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteRoutePickerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCreateShiftRouteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRouteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRouteStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AddPickerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeletePickerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePickerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickerLookupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickerHistoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CloseShiftCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRouteActivePickerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePickerRoutesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatInfoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void IsSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateBatFCLQtyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void MoveSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetAdviceSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatByInvKeyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFreeSeatBySeatCodeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateSeatABCCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatABCCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvABCReqCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatABCSumCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPrintSeatsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatQtyBySeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void AddPickFaultCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickFaultCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePickFaultCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DeleteFaultCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void NotifyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void FaultAddCVRPickCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetKanbanDataCompletedEventHandler(object sender, GetKanbanDataCompletedEventArgs e);
    public delegate void GetActiveTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetIsPausedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetIsPausedCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ReSendCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetBillNotReadyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRSZSumCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetOwnerNameCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetRszErrorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResetRszErrorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetTagErrorsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResetTagErrorsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ShiftMoveHighCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickTaskSumCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostPickTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void IsNeedPicked2CompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewSeatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void TestCallCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatDisSqlsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetSeatDisSqlNameCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetSeatDisSqlNameCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickerRouteAssignCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickItemCheckedQtyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePickItemCheckedQtyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickTaskCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CancelByQtyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetBestWaveCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickerRouteTasksCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPickLineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePickLineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetReviewMatLoadCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PickTaskQueueGetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PickTaskQueueSaveCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void B2CInitRetryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdateFdaCodePackCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetFDADrugCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPostErrorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ResetErrorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPutawaySumByTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPutawaySumCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPutAwayCheckableDetailsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPutAwayCheckableDetailsByBillCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CheckPutawayIsOverCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CopyDetailCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostPutawayItemCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void PostPutawayCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetPutawayCheckableCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetOOSPutawayItemsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ValidateStorageCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetInvPosInfoCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpdatePrintCountCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void LoginCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetConfigBinCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void SetConfigBinCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void DownLoadDataCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void OrderSqlActionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetCodesCompletedEventHandler(object sender, GetCodesCompletedEventArgs e);
    public delegate void GetStrCodesCompletedEventHandler(object sender, GetStrCodesCompletedEventArgs e);
    public delegate void GetStrCodesExCompletedEventHandler(object sender, GetStrCodesExCompletedEventArgs e);
    public delegate void GetPrintFormatCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void CreateBillFromErpCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}

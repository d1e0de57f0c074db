/*
 * Sets up a SOAP client proxy that takes its endpoint from application settings and keeps its
 * default-credentials setting in step with where that endpoint points. The constructor stores the
 * settings URL through the hiding Url property. It then turns default credentials on only for an
 * endpoint the base class reports as a local file system service, and marks that choice as not
 * made by the caller. The hiding Url and UseDefaultCredentials properties share the
 * useDefaultCredentialsSetExplicitly flag. An explicit credentials assignment pins it, and a Url
 * move from a local to a non-local endpoint clears credentials only while it is unpinned. The
 * remaining members are public events typed by matching CompletedEventHandler delegates.
 */
namespace Smart.Data.WMS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public Service() {
            // Assigning through this.Url rather than base.Url runs the hiding setter below, so its
            // credential check applies even to the first address. The value is the string held
            // under the WMS_RF_Data_WMS_Service entry of the project's generated settings class,
            // read once here. A later change to that setting does not reach an instance that
            // already exists unless Url is assigned again.
            this.Url = global::Smart.Data.Properties.Settings.Default.WMS_RF_Data_WMS_Service;
            // IsLocalFileSystemWebService is the inherited test of whether a URL names a service
            // on the local file system. It is applied to this.Url, which at this point holds the
            // settings value just stored. Default credentials are switched on only when that test
            // passes.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the hiding UseDefaultCredentials setter, not the base
                // property. When true, the proxy sends the current security context's default
                // credentials with its requests. As a side effect the setter raises
                // useDefaultCredentialsSetExplicitly to true, so the reset on the next line has to
                // come after this assignment, not before it.
                this.UseDefaultCredentials = true;
                // This undoes the flag that the setter on the previous line raised, so the
                // constructor's choice counts as automatic rather than as a caller's decision.
                // With the flag false, a later Url change to a non-local address switches default
                // credentials off again. If the flag were left true, credentials would stay on
                // against the remote address. Swapping these two statements would leave the flag
                // true.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local address the credentials keep the base-class value and the flag
                // is pinned to true. From then on the Url setter's second test fails, so later
                // address changes never touch the credentials. Nothing in these accessors clears
                // the flag again.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url {
            // This attribute makes the debugger step over the accessor instead of into it. It has
            // no effect on run-time behaviour.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                // The getter returns the base value unchanged; the tracking happens only on write.
                // Url is declared with new rather than override. Code that holds the object as
                // SoapHttpClientProtocol, or as a further base type, therefore reads and writes
                // base.Url directly and skips the credential check in this setter.
                return base.Url;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                // Credentials are reset only when all three tests hold: the address being replaced
                // is local, the flag is still false, and the new address is not local. Example:
                // built with a local file address, the proxy has credentials true and flag false,
                // and setting Url to an http address passes all three tests, so credentials become
                // false. Moving from one local address to another, or from a non-local address to
                // anything, leaves credentials as they are. The old address is read from base.Url,
                // so this test must run before the assignment below.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                      && (this.useDefaultCredentialsSetExplicitly == false)) 
                      && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes base.UseDefaultCredentials rather than
                    // this.UseDefaultCredentials, so the automatic reset does not raise the flag
                    // and it stays false. A later move back to a local address does not turn
                    // credentials on again. This branch only ever clears them, and its first test
                    // then sees a non-local old address.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored only after the credential decision, whether or not
                // credentials changed. The value is passed to the base property as given, with no
                // check of its own here.
                base.Url = value;
            }
        }
        /// <remarks/>
        public new bool UseDefaultCredentials {
            // UseDefaultCredentials is also hidden with new, so only assignments made through a
            // Service-typed reference are recorded in the flag. An assignment through a base-class
            // reference changes the credentials but leaves the flag as it was. A later
            // local-to-remote Url change may then overwrite that choice.
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            get {
                // Reading does not touch the tracking flag. The value returned may have come from
                // the base default, the constructor, the Url setter's reset or a caller, and this
                // getter cannot tell which.
                return base.UseDefaultCredentials;
            }
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            set {
                // The value is stored before it is recorded as explicit. Any assignment counts, so
                // false pins the flag just as true does. Even assigning the value the property
                // already holds pins it.
                base.UseDefaultCredentials = value;
                // Once true, this flag makes the Url setter's condition fail at its second test,
                // so changing the address no longer alters the credentials. The constructor's
                // local branch depends on clearing it right after its own call to this setter.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event PostMiniScannerItemCompletedEventHandler PostMiniScannerItemCompleted;

        /// <remarks/>
        public event GetMiniScannerReportSumCompletedEventHandler GetMiniScannerReportSumCompleted;

        /// <remarks/>
        public event GetRTaskCompletedEventHandler GetRTaskCompleted;

        /// <remarks/>
        public event GetPTaskCompletedEventHandler GetPTaskCompleted;

        /// <remarks/>
        public event GetPickOrderGroupByHotPlanAndLineCompletedEventHandler GetPickOrderGroupByHotPlanAndLineCompleted;

        /// <remarks/>
        public event GetPickOrderGroupByHotKeyCompletedEventHandler GetPickOrderGroupByHotKeyCompleted;

        /// <remarks/>
        public event SavePickOrderGroupByLineHotPlanCompletedEventHandler SavePickOrderGroupByLineHotPlanCompleted;

        /// <remarks/>
        public event GetPickOrdersCompletedEventHandler GetPickOrdersCompleted;

        /// <remarks/>
        public event GetPickOrderItemsCompletedEventHandler GetPickOrderItemsCompleted;

        /// <remarks/>
        public event GetCustReportCompletedEventHandler GetCustReportCompleted;

        /// <remarks/>
        public event SaveCustReportCompletedEventHandler SaveCustReportCompleted;

        /// <remarks/>
        public event GetCustReportDataSetCompletedEventHandler GetCustReportDataSetCompleted;

        /// <remarks/>
        public event UpdatePrintTimeCompletedEventHandler UpdatePrintTimeCompleted;

        /// <remarks/>
        public event AutoTaskReviewPrintGetCompletedEventHandler AutoTaskReviewPrintGetCompleted;

        /// <remarks/>
        public event AutoTaskReviewOutProCompletedEventHandler AutoTaskReviewOutProCompleted;

        /// <remarks/>
        public event ERPSyncCompletedEventHandler ERPSyncCompleted;

        /// <remarks/>
        public event InitOrderCompletedEventHandler InitOrderCompleted;

        /// <remarks/>
        public event TestWaitCompletedEventHandler TestWaitCompleted;

        /// <remarks/>
        public event GetPartnerItemsCompletedEventHandler GetPartnerItemsCompleted;

        /// <remarks/>
        public event SavePartnerCompletedEventHandler SavePartnerCompleted;

        /// <remarks/>
        public event CallFunCompletedEventHandler CallFunCompleted;

        /// <remarks/>
        public event GetMaintainItemsCompletedEventHandler GetMaintainItemsCompleted;

        /// <remarks/>
        public event GetMaintainStockItemsCompletedEventHandler GetMaintainStockItemsCompleted;

        /// <remarks/>
        public event SaveMaintainCompletedEventHandler SaveMaintainCompleted;

        /// <remarks/>
        public event GetCheckPicBatItemsCompletedEventHandler GetCheckPicBatItemsCompleted;

        /// <remarks/>
        public event SaveCheckPicFileCompletedEventHandler SaveCheckPicFileCompleted;

        /// <remarks/>
        public event GetCheckPicFileItemsCompletedEventHandler GetCheckPicFileItemsCompleted;

        /// <remarks/>
        public event PostGSPMaintainToErpCompletedEventHandler PostGSPMaintainToErpCompleted;

        /// <remarks/>
        public event IsCheckNetCompletedEventHandler IsCheckNetCompleted;

        /// <remarks/>
        public event UpdateCheckNetCompletedEventHandler UpdateCheckNetCompleted;

        /// <remarks/>
        public event GetPickHotPlansCompletedEventHandler GetPickHotPlansCompleted;

        /// <remarks/>
        public event SavePickHotPlanCompletedEventHandler SavePickHotPlanCompleted;

        /// <remarks/>
        public event CreateHotPlanFromOrderCompletedEventHandler CreateHotPlanFromOrderCompleted;

        /// <remarks/>
        public event PostHotReviewCompletedEventHandler PostHotReviewCompleted;

        /// <remarks/>
        public event GetRecOrdersCompletedEventHandler GetRecOrdersCompleted;

        /// <remarks/>
        public event GetRecOrderItemsCompletedEventHandler GetRecOrderItemsCompleted;

        /// <remarks/>
        public event SaveRecOrderCompletedEventHandler SaveRecOrderCompleted;

        /// <remarks/>
        public event GetOrCreateRecRecItemsCompletedEventHandler GetOrCreateRecRecItemsCompleted;

        /// <remarks/>
        public event SaveRecRecItemCompletedEventHandler SaveRecRecItemCompleted;

        /// <remarks/>
        public event GetRecRecItemsCompletedEventHandler GetRecRecItemsCompleted;

        /// <remarks/>
        public event GetRecChecksCompletedEventHandler GetRecChecksCompleted;

        /// <remarks/>
        public event GetOrCreateRecCheckItemsCompletedEventHandler GetOrCreateRecCheckItemsCompleted;

        /// <remarks/>
        public event GetRecCheckRSZsCompletedEventHandler GetRecCheckRSZsCompleted;

        /// <remarks/>
        public event SaveRecCheckCompletedEventHandler SaveRecCheckCompleted;

        /// <remarks/>
        public event GetRecCheckItemsCompletedEventHandler GetRecCheckItemsCompleted;

        /// <remarks/>
        public event SaveRecCheckItemCompletedEventHandler SaveRecCheckItemCompleted;

        /// <remarks/>
        public event GetOrderTraceItemsCompletedEventHandler GetOrderTraceItemsCompleted;

        /// <remarks/>
        public event GetRecPWCompletedEventHandler GetRecPWCompleted;

        /// <remarks/>
        public event SaveRecPWItemCompletedEventHandler SaveRecPWItemCompleted;

        /// <remarks/>
        public event GetRecPWItemsCompletedEventHandler GetRecPWItemsCompleted;

        /// <remarks/>
        public event GetRecCheckPWsCompletedEventHandler GetRecCheckPWsCompleted;

        /// <remarks/>
        public event GetOrderPrintCompletedEventHandler GetOrderPrintCompleted;

        /// <remarks/>
        public event GetPrintDataByPackIDCompletedEventHandler GetPrintDataByPackIDCompleted;

        /// <remarks/>
        public event CreateUserLogCompletedEventHandler CreateUserLogCompleted;

        /// <remarks/>
        public event GetUserLogsCompletedEventHandler GetUserLogsCompleted;

        /// <remarks/>
        public event GetTPLOrdersCompletedEventHandler GetTPLOrdersCompleted;

        /// <remarks/>
        public event GetTPLOrderItemsCompletedEventHandler GetTPLOrderItemsCompleted;

        /// <remarks/>
        public event RetryTPLOrderCompletedEventHandler RetryTPLOrderCompleted;

        /// <remarks/>
        public event TDGetDefinesCompletedEventHandler TDGetDefinesCompleted;

        /// <remarks/>
        public event TDGetDefineCompletedEventHandler TDGetDefineCompleted;

        /// <remarks/>
        public event TDLoadRouteTaskCompletedEventHandler TDLoadRouteTaskCompleted;

        /// <remarks/>
        public event PickingGetFaultCompletedEventHandler PickingGetFaultCompleted;

        /// <remarks/>
        public event PickingUpdateFaultCompletedEventHandler PickingUpdateFaultCompleted;

        /// <remarks/>
        public event GetPickedMissScanCompletedEventHandler GetPickedMissScanCompleted;

        /// <remarks/>
        public event SavePickLocEndCompletedEventHandler SavePickLocEndCompleted;

        /// <remarks/>
        public event GetTagPickDelaysCompletedEventHandler GetTagPickDelaysCompleted;

        /// <remarks/>
        public event RSZInitExecuteCompletedEventHandler RSZInitExecuteCompleted;

        /// <remarks/>
        public event PutawayInitExecuteCompletedEventHandler PutawayInitExecuteCompleted;

        /// <remarks/>
        public event LogicCheckInitExecuteCompletedEventHandler LogicCheckInitExecuteCompleted;

        /// <remarks/>
        public event SeatInitExecuteCompletedEventHandler SeatInitExecuteCompleted;

        /// <remarks/>
        public event FDACodeInitExecuteCompletedEventHandler FDACodeInitExecuteCompleted;

        /// <remarks/>
        public event FDACodeInitDeleteCompletedEventHandler FDACodeInitDeleteCompleted;

        /// <remarks/>
        public event ReviewSeatInitExecuteCompletedEventHandler ReviewSeatInitExecuteCompleted;

        /// <remarks/>
        public event StoreageInitExecuteCompletedEventHandler StoreageInitExecuteCompleted;

        /// <remarks/>
        public event PALCreateCompletedEventHandler PALCreateCompleted;

        /// <remarks/>
        public event PALPickedCompletedEventHandler PALPickedCompleted;

        /// <remarks/>
        public event PALQueryCompletedEventHandler PALQueryCompleted;

        /// <remarks/>
        public event AGVCheckTasksCompletedEventHandler AGVCheckTasksCompleted;

        /// <remarks/>
        public event AGVPickCompletedEventHandler AGVPickCompleted;

        /// <remarks/>
        public event GetAGVPickModelCompletedEventHandler GetAGVPickModelCompleted;

        /// <remarks/>
        public event CVRBeforeReviewCompletedEventHandler CVRBeforeReviewCompleted;

        /// <remarks/>
        public event CVRBeforePickCompletedEventHandler CVRBeforePickCompleted;

        /// <remarks/>
        public event CVRCreateCompletedEventHandler CVRCreateCompleted;

        /// <remarks/>
        public event CVRQueryCompletedEventHandler CVRQueryCompleted;

        /// <remarks/>
        public event CVRResetCompletedEventHandler CVRResetCompleted;

        /// <remarks/>
        public event ShiftPortTaskCompletedEventHandler ShiftPortTaskCompleted;

        /// <remarks/>
        public event GetCVRFirstWaitTaskCompletedEventHandler GetCVRFirstWaitTaskCompleted;

        /// <remarks/>
        public event WBScanPackCompletedEventHandler WBScanPackCompleted;

        /// <remarks/>
        public event WBComfirmCompletedEventHandler WBComfirmCompleted;

        /// <remarks/>
        public event WBUpdatePrintCountCompletedEventHandler WBUpdatePrintCountCompleted;

        /// <remarks/>
        public event EndPrintTaskCompletedEventHandler EndPrintTaskCompleted;

        /// <remarks/>
        public event StartPrintTaskCompletedEventHandler StartPrintTaskCompleted;

        /// <remarks/>
        public event GetPrintTaskCompletedEventHandler GetPrintTaskCompleted;

        /// <remarks/>
        public event PasteScanCompletedEventHandler PasteScanCompleted;

        /// <remarks/>
        public event GetPosteModelCompletedEventHandler GetPosteModelCompleted;

        /// <remarks/>
        public event GetPastePacksCompletedEventHandler GetPastePacksCompleted;

        /// <remarks/>
        public event GetOwnerCompletedEventHandler GetOwnerCompleted;

        /// <remarks/>
        public event UpdateOwnerCompletedEventHandler UpdateOwnerCompleted;

        /// <remarks/>
        public event UpdateDriverCompletedEventHandler UpdateDriverCompleted;

        /// <remarks/>
        public event GetDriversCompletedEventHandler GetDriversCompleted;

        /// <remarks/>
        public event GetLinesCompletedEventHandler GetLinesCompleted;

        /// <remarks/>
        public event GetFCLPicksCompletedEventHandler GetFCLPicksCompleted;

        /// <remarks/>
        public event GetReviewModelsCompletedEventHandler GetReviewModelsCompleted;

        /// <remarks/>
        public event FCLPickUpdatePrintCountCompletedEventHandler FCLPickUpdatePrintCountCompleted;

        /// <remarks/>
        public event GetCollReviewModelsCompletedEventHandler GetCollReviewModelsCompleted;

        /// <remarks/>
        public event GetReviewByPackIdCompletedEventHandler GetReviewByPackIdCompleted;

        /// <remarks/>
        public event GetCollReviewModelCompletedEventHandler GetCollReviewModelCompleted;

        /// <remarks/>
        public event GetCollItemModelCompletedEventHandler GetCollItemModelCompleted;

        /// <remarks/>
        public event GetCollModelCompletedEventHandler GetCollModelCompleted;

        /// <remarks/>
        public event CollScanCompletedEventHandler CollScanCompleted;

        /// <remarks/>
        public event InitCollSeatCompletedEventHandler InitCollSeatCompleted;

        /// <remarks/>
        public event GetLCLCollModelCompletedEventHandler GetLCLCollModelCompleted;

        /// <remarks/>
        public event LCLCollScanCompletedEventHandler LCLCollScanCompleted;

        /// <remarks/>
        public event GetLCLCollSeatPacksCompletedEventHandler GetLCLCollSeatPacksCompleted;

        /// <remarks/>
        public event GetCollSeatOccupiedCompletedEventHandler GetCollSeatOccupiedCompleted;

        /// <remarks/>
        public event ClearCollSeatOccupiedCompletedEventHandler ClearCollSeatOccupiedCompleted;

        /// <remarks/>
        public event GCCollSeatCompletedEventHandler GCCollSeatCompleted;

        /// <remarks/>
        public event AutoCollScanCompletedEventHandler AutoCollScanCompleted;

        /// <remarks/>
        public event TestEXCompletedEventHandler TestEXCompleted;

        /// <remarks/>
        public event GetLoadableSumCompletedEventHandler GetLoadableSumCompleted;

        /// <remarks/>
        public event GetLoadingTaskCompletedEventHandler GetLoadingTaskCompleted;

        /// <remarks/>
        public event UpdateLoadingTaskCompletedEventHandler UpdateLoadingTaskCompleted;

        /// <remarks/>
        public event CreateLoadTaskCompletedEventHandler CreateLoadTaskCompleted;

        /// <remarks/>
        public event GetLoadablePacksCompletedEventHandler GetLoadablePacksCompleted;

        /// <remarks/>
        public event GetPartReviewedPacksCompletedEventHandler GetPartReviewedPacksCompleted;

        /// <remarks/>
        public event LoadPackScanCompletedEventHandler LoadPackScanCompleted;

        /// <remarks/>
        public event EndLoadTaskCompletedEventHandler EndLoadTaskCompleted;

        /// <remarks/>
        public event GetLoadPrintItemsCompletedEventHandler GetLoadPrintItemsCompleted;

        /// <remarks/>
        public event GetLoadPrintCompletedEventHandler GetLoadPrintCompleted;

        /// <remarks/>
        public event GetLoadLBPCompletedEventHandler GetLoadLBPCompleted;

        /// <remarks/>
        public event GetLTPLoadReviewCompletedEventHandler GetLTPLoadReviewCompleted;

        /// <remarks/>
        public event GetLTPReviewLoadByCodeCompletedEventHandler GetLTPReviewLoadByCodeCompleted;

        /// <remarks/>
        public event GetLTPReviewLoadCompletedEventHandler GetLTPReviewLoadCompleted;

        /// <remarks/>
        public event GetLTPPacksSetCompletedEventHandler GetLTPPacksSetCompleted;

        /// <remarks/>
        public event GetLTPPacksResetCompletedEventHandler GetLTPPacksResetCompleted;

        /// <remarks/>
        public event SetLTPLoadTaskCompletedEventHandler SetLTPLoadTaskCompleted;

        /// <remarks/>
        public event LoadByPartnerScanPostCompletedEventHandler LoadByPartnerScanPostCompleted;

        /// <remarks/>
        public event LoadByPartnerScanGetCompletedEventHandler LoadByPartnerScanGetCompleted;

        /// <remarks/>
        public event GetLoadWaitingCompletedEventHandler GetLoadWaitingCompleted;

        /// <remarks/>
        public event GetLoadTaskQueryCompletedEventHandler GetLoadTaskQueryCompleted;

        /// <remarks/>
        public event GetReviewLoadByOrderCompletedEventHandler GetReviewLoadByOrderCompleted;

        /// <remarks/>
        public event UpdateLineSortCompletedEventHandler UpdateLineSortCompleted;

        /// <remarks/>
        public event SetLoadTaskByOrderCompletedEventHandler SetLoadTaskByOrderCompleted;

        /// <remarks/>
        public event EndLoadTaskByOrderCompletedEventHandler EndLoadTaskByOrderCompleted;

        /// <remarks/>
        public event GetLoadTaskCompletedEventHandler GetLoadTaskCompleted;

        /// <remarks/>
        public event SaveLoadTaskCompletedEventHandler SaveLoadTaskCompleted;

        /// <remarks/>
        public event GetLoadTaskReviewPackItemCompletedEventHandler GetLoadTaskReviewPackItemCompleted;

        /// <remarks/>
        public event SaveLoadTaskReviewPackItemCompletedEventHandler SaveLoadTaskReviewPackItemCompleted;

        /// <remarks/>
        public event GetAddressCompletedEventHandler GetAddressCompleted;

        /// <remarks/>
        public event GetContrainterCompletedEventHandler GetContrainterCompleted;

        /// <remarks/>
        public event CreateContainerCompletedEventHandler CreateContainerCompleted;

        /// <remarks/>
        public event EndContainerCompletedEventHandler EndContainerCompleted;

        /// <remarks/>
        public event ContainerAddPackCompletedEventHandler ContainerAddPackCompleted;

        /// <remarks/>
        public event GetContainerPacksCompletedEventHandler GetContainerPacksCompleted;

        /// <remarks/>
        public event CallReviewServiceCompletedEventHandler CallReviewServiceCompleted;

        /// <remarks/>
        public event UpdatePackSeatCompletedEventHandler UpdatePackSeatCompleted;

        /// <remarks/>
        public event GetFDADrugCodesCompletedEventHandler GetFDADrugCodesCompleted;

        /// <remarks/>
        public event GetFDADrugCodesByStockCompletedEventHandler GetFDADrugCodesByStockCompleted;

        /// <remarks/>
        public event GetRoleUserCompletedEventHandler GetRoleUserCompleted;

        /// <remarks/>
        public event GetReviewableCompletedEventHandler GetReviewableCompleted;

        /// <remarks/>
        public event GetReviewCompletedEventHandler GetReviewCompleted;

        /// <remarks/>
        public event GetReviewsCompletedEventHandler GetReviewsCompleted;

        /// <remarks/>
        public event GetReviewsByPickTaskCompletedEventHandler GetReviewsByPickTaskCompleted;

        /// <remarks/>
        public event PostReviewItemCompletedEventHandler PostReviewItemCompleted;

        /// <remarks/>
        public event PostReviewCompletedEventHandler PostReviewCompleted;

        /// <remarks/>
        public event FindReviewingInvCompletedEventHandler FindReviewingInvCompleted;

        /// <remarks/>
        public event GetInvIdByFDADrugsCompletedEventHandler GetInvIdByFDADrugsCompleted;

        /// <remarks/>
        public event ReUpdateReviewTaskCompletedEventHandler ReUpdateReviewTaskCompleted;

        /// <remarks/>
        public event GetReviewMatCompletedEventHandler GetReviewMatCompleted;

        /// <remarks/>
        public event UpdateInvBarcodeCompletedEventHandler UpdateInvBarcodeCompleted;

        /// <remarks/>
        public event GetPackSortsCompletedEventHandler GetPackSortsCompleted;

        /// <remarks/>
        public event GetPackSortLogsCompletedEventHandler GetPackSortLogsCompleted;

        /// <remarks/>
        public event ResetPackSortCompletedEventHandler ResetPackSortCompleted;

        /// <remarks/>
        public event PackCompletedEventHandler PackCompleted;

        /// <remarks/>
        public event UpdatePrintMarkCountCompletedEventHandler UpdatePrintMarkCountCompleted;

        /// <remarks/>
        public event GetPackResultCompletedEventHandler GetPackResultCompleted;

        /// <remarks/>
        public event ReviewAutoCompleteCompletedEventHandler ReviewAutoCompleteCompleted;

        /// <remarks/>
        public event GetCanceledCompletedEventHandler GetCanceledCompleted;

        /// <remarks/>
        public event EPMPackCompletedEventHandler EPMPackCompleted;

        /// <remarks/>
        public event EPMGetPacksCompletedEventHandler EPMGetPacksCompleted;

        /// <remarks/>
        public event EPMUpdatePackCountCompletedEventHandler EPMUpdatePackCountCompleted;

        /// <remarks/>
        public event PostPaperWBCompletedEventHandler PostPaperWBCompleted;

        /// <remarks/>
        public event GetB2CPrintDataCompletedEventHandler GetB2CPrintDataCompleted;

        /// <remarks/>
        public event UpdateB2CWBPrintCountCompletedEventHandler UpdateB2CWBPrintCountCompleted;

        /// <remarks/>
        public event GetReviewListPrintItemsCompletedEventHandler GetReviewListPrintItemsCompleted;

        /// <remarks/>
        public event GetFCLPrintCacheItemCompletedEventHandler GetFCLPrintCacheItemCompleted;

        /// <remarks/>
        public event ReviewItemSaveCompletedEventHandler ReviewItemSaveCompleted;

        /// <remarks/>
        public event SetSeatOOSCompletedEventHandler SetSeatOOSCompleted;

        /// <remarks/>
        public event GetCreateBlockedCompletedEventHandler GetCreateBlockedCompleted;

        /// <remarks/>
        public event SeatBlockedSaveCompletedEventHandler SeatBlockedSaveCompleted;

        /// <remarks/>
        public event GetPutawaySeatAdvCompletedEventHandler GetPutawaySeatAdvCompleted;

        /// <remarks/>
        public event GetInvCompletedEventHandler GetInvCompleted;

        /// <remarks/>
        public event GetInvSeatCompletedEventHandler GetInvSeatCompleted;

        /// <remarks/>
        public event GetInvSeatLogQueryCompletedEventHandler GetInvSeatLogQueryCompleted;

        /// <remarks/>
        public event GetSeatInvLogQueryCompletedEventHandler GetSeatInvLogQueryCompleted;

        /// <remarks/>
        public event GetReviewExceptionQueryCompletedEventHandler GetReviewExceptionQueryCompleted;

        /// <remarks/>
        public event GetInvOutQueryCompletedEventHandler GetInvOutQueryCompleted;

        /// <remarks/>
        public event GetInvOutQueryACompletedEventHandler GetInvOutQueryACompleted;

        /// <remarks/>
        public event GetInvOutQueryTCompletedEventHandler GetInvOutQueryTCompleted;

        /// <remarks/>
        public event GetInvOutQueryByDTCompletedEventHandler GetInvOutQueryByDTCompleted;

        /// <remarks/>
        public event GetSeatInvCompletedEventHandler GetSeatInvCompleted;

        /// <remarks/>
        public event GetErpDiffCompletedEventHandler GetErpDiffCompleted;

        /// <remarks/>
        public event GetInvBatLogCompletedEventHandler GetInvBatLogCompleted;

        /// <remarks/>
        public event GetErpQtyDiffLogCompletedEventHandler GetErpQtyDiffLogCompleted;

        /// <remarks/>
        public event GetPickingStatusCompletedEventHandler GetPickingStatusCompleted;

        /// <remarks/>
        public event GetInvInQueryCompletedEventHandler GetInvInQueryCompleted;

        /// <remarks/>
        public event GetSeatActionSumCompletedEventHandler GetSeatActionSumCompleted;

        /// <remarks/>
        public event GetFCLOutMonCompletedEventHandler GetFCLOutMonCompleted;

        /// <remarks/>
        public event GetFCLOutMonItemCompletedEventHandler GetFCLOutMonItemCompleted;

        /// <remarks/>
        public event GetBillOutCompletedEventHandler GetBillOutCompleted;

        /// <remarks/>
        public event GetBillOutByPartnerIdCompletedEventHandler GetBillOutByPartnerIdCompleted;

        /// <remarks/>
        public event UpdateSeatQtyCompletedEventHandler UpdateSeatQtyCompleted;

        /// <remarks/>
        public event GetSeatQtyUpdateListCompletedEventHandler GetSeatQtyUpdateListCompleted;

        /// <remarks/>
        public event CreateSeatQtyUpdateCompletedEventHandler CreateSeatQtyUpdateCompleted;

        /// <remarks/>
        public event PostSeatQtyUpdateCompletedEventHandler PostSeatQtyUpdateCompleted;

        /// <remarks/>
        public event GetSeatQtyUpdateDetailCompletedEventHandler GetSeatQtyUpdateDetailCompleted;

        /// <remarks/>
        public event GetSeatUpdateLogQueryCompletedEventHandler GetSeatUpdateLogQueryCompleted;

        /// <remarks/>
        public event AddRoutePickerCompletedEventHandler AddRoutePickerCompleted;

        /// <remarks/>
        public event CreateShiftCompletedEventHandler CreateShiftCompleted;

        /// <remarks/>
        public event DeleteRoutePickerCompletedEventHandler DeleteRoutePickerCompleted;

        /// <remarks/>
        public event GetCreateShiftRouteCompletedEventHandler GetCreateShiftRouteCompleted;

        /// <remarks/>
        public event GetRouteCompletedEventHandler GetRouteCompleted;

        /// <remarks/>
        public event GetRouteStatusCompletedEventHandler GetRouteStatusCompleted;

        /// <remarks/>
        public event GetPickerCompletedEventHandler GetPickerCompleted;

        /// <remarks/>
        public event AddPickerCompletedEventHandler AddPickerCompleted;

        /// <remarks/>
        public event DeletePickerCompletedEventHandler DeletePickerCompleted;

        /// <remarks/>
        public event UpdatePickerCompletedEventHandler UpdatePickerCompleted;

        /// <remarks/>
        public event GetPickerLookupCompletedEventHandler GetPickerLookupCompleted;

        /// <remarks/>
        public event GetPickerHistoryCompletedEventHandler GetPickerHistoryCompleted;

        /// <remarks/>
        public event CloseShiftCompletedEventHandler CloseShiftCompleted;

        /// <remarks/>
        public event GetRouteActivePickerCompletedEventHandler GetRouteActivePickerCompleted;

        /// <remarks/>
        public event UpdatePickerRoutesCompletedEventHandler UpdatePickerRoutesCompleted;

        /// <remarks/>
        public event GetSeatCompletedEventHandler GetSeatCompleted;

        /// <remarks/>
        public event GetSeatInfoCompletedEventHandler GetSeatInfoCompleted;

        /// <remarks/>
        public event IsSeatCompletedEventHandler IsSeatCompleted;

        /// <remarks/>
        public event UpdateBatFCLQtyCompletedEventHandler UpdateBatFCLQtyCompleted;

        /// <remarks/>
        public event UpdateSeatCompletedEventHandler UpdateSeatCompleted;

        /// <remarks/>
        public event MoveSeatCompletedEventHandler MoveSeatCompleted;

        /// <remarks/>
        public event GetAdviceSeatCompletedEventHandler GetAdviceSeatCompleted;

        /// <remarks/>
        public event GetSeatByInvKeyCompletedEventHandler GetSeatByInvKeyCompleted;

        /// <remarks/>
        public event GetFreeSeatBySeatCodeCompletedEventHandler GetFreeSeatBySeatCodeCompleted;

        /// <remarks/>
        public event UpdateSeatABCCompletedEventHandler UpdateSeatABCCompleted;

        /// <remarks/>
        public event GetSeatABCCompletedEventHandler GetSeatABCCompleted;

        /// <remarks/>
        public event GetInvABCReqCompletedEventHandler GetInvABCReqCompleted;

        /// <remarks/>
        public event GetSeatABCSumCompletedEventHandler GetSeatABCSumCompleted;

        /// <remarks/>
        public event GetPrintSeatsCompletedEventHandler GetPrintSeatsCompleted;

        /// <remarks/>
        public event GetSeatQtyBySeatCompletedEventHandler GetSeatQtyBySeatCompleted;

        /// <remarks/>
        public event AddPickFaultCompletedEventHandler AddPickFaultCompleted;

        /// <remarks/>
        public event GetPickFaultCompletedEventHandler GetPickFaultCompleted;

        /// <remarks/>
        public event UpdatePickFaultCompletedEventHandler UpdatePickFaultCompleted;

        /// <remarks/>
        public event DeleteFaultCompletedEventHandler DeleteFaultCompleted;

        /// <remarks/>
        public event NotifyCompletedEventHandler NotifyCompleted;

        /// <remarks/>
        public event FaultAddCVRPickCompletedEventHandler FaultAddCVRPickCompleted;

        /// <remarks/>
        public event GetKanbanDataCompletedEventHandler GetKanbanDataCompleted;

        /// <remarks/>
        public event GetActiveTaskCompletedEventHandler GetActiveTaskCompleted;

        /// <remarks/>
        public event GetIsPausedCompletedEventHandler GetIsPausedCompleted;

        /// <remarks/>
        public event SetIsPausedCompletedEventHandler SetIsPausedCompleted;

        /// <remarks/>
        public event ReSendCompletedEventHandler ReSendCompleted;

        /// <remarks/>
        public event GetBillNotReadyCompletedEventHandler GetBillNotReadyCompleted;

        /// <remarks/>
        public event GetRSZSumCompletedEventHandler GetRSZSumCompleted;

        /// <remarks/>
        public event GetOwnerNameCompletedEventHandler GetOwnerNameCompleted;

        /// <remarks/>
        public event GetRszErrorCompletedEventHandler GetRszErrorCompleted;

        /// <remarks/>
        public event ResetRszErrorCompletedEventHandler ResetRszErrorCompleted;

        /// <remarks/>
        public event GetTagErrorsCompletedEventHandler GetTagErrorsCompleted;

        /// <remarks/>
        public event ResetTagErrorsCompletedEventHandler ResetTagErrorsCompleted;

        /// <remarks/>
        public event ShiftMoveHighCompletedEventHandler ShiftMoveHighCompleted;

        /// <remarks/>
        public event GetPickTaskSumCompletedEventHandler GetPickTaskSumCompleted;

        /// <remarks/>
        public event PostPickTaskCompletedEventHandler PostPickTaskCompleted;

        /// <remarks/>
        public event IsNeedPicked2CompletedEventHandler IsNeedPicked2Completed;

        /// <remarks/>
        public event GetReviewSeatCompletedEventHandler GetReviewSeatCompleted;

        /// <remarks/>
        public event TestCallCompletedEventHandler TestCallCompleted;

        /// <remarks/>
        public event GetSeatDisSqlsCompletedEventHandler GetSeatDisSqlsCompleted;

        /// <remarks/>
        public event GetSeatDisSqlNameCompletedEventHandler GetSeatDisSqlNameCompleted;

        /// <remarks/>
        public event SetSeatDisSqlNameCompletedEventHandler SetSeatDisSqlNameCompleted;

        /// <remarks/>
        public event GetPickerRouteAssignCompletedEventHandler GetPickerRouteAssignCompleted;

        /// <remarks/>
        public event GetPickItemCheckedQtyCompletedEventHandler GetPickItemCheckedQtyCompleted;

        /// <remarks/>
        public event UpdatePickItemCheckedQtyCompletedEventHandler UpdatePickItemCheckedQtyCompleted;

        /// <remarks/>
        public event GetPickTaskCompletedEventHandler GetPickTaskCompleted;

        /// <remarks/>
        public event CancelByQtyCompletedEventHandler CancelByQtyCompleted;

        /// <remarks/>
        public event GetBestWaveCompletedEventHandler GetBestWaveCompleted;

        /// <remarks/>
        public event GetPickerRouteTasksCompletedEventHandler GetPickerRouteTasksCompleted;

        /// <remarks/>
        public event GetPickLineCompletedEventHandler GetPickLineCompleted;

        /// <remarks/>
        public event UpdatePickLineCompletedEventHandler UpdatePickLineCompleted;

        /// <remarks/>
        public event GetReviewMatLoadCompletedEventHandler GetReviewMatLoadCompleted;

        /// <remarks/>
        public event PickTaskQueueGetCompletedEventHandler PickTaskQueueGetCompleted;

        /// <remarks/>
        public event PickTaskQueueSaveCompletedEventHandler PickTaskQueueSaveCompleted;

        /// <remarks/>
        public event B2CInitRetryCompletedEventHandler B2CInitRetryCompleted;

        /// <remarks/>
        public event UpdateFdaCodePackCompletedEventHandler UpdateFdaCodePackCompleted;

        /// <remarks/>
        public event GetFDADrugCompletedEventHandler GetFDADrugCompleted;

        /// <remarks/>
        public event GetPostErrorCompletedEventHandler GetPostErrorCompleted;

        /// <remarks/>
        public event ResetErrorCompletedEventHandler ResetErrorCompleted;

        /// <remarks/>
        public event GetPutawaySumByTypeCompletedEventHandler GetPutawaySumByTypeCompleted;

        /// <remarks/>
        public event GetPutawaySumCompletedEventHandler GetPutawaySumCompleted;

        /// <remarks/>
        public event GetPutAwayCheckableDetailsCompletedEventHandler GetPutAwayCheckableDetailsCompleted;

        /// <remarks/>
        public event GetPutAwayCheckableDetailsByBillCompletedEventHandler GetPutAwayCheckableDetailsByBillCompleted;

        /// <remarks/>
        public event CheckPutawayIsOverCompletedEventHandler CheckPutawayIsOverCompleted;

        /// <remarks/>
        public event CopyDetailCompletedEventHandler CopyDetailCompleted;

        /// <remarks/>
        public event PostPutawayItemCompletedEventHandler PostPutawayItemCompleted;

        /// <remarks/>
        public event PostPutawayCompletedEventHandler PostPutawayCompleted;

        /// <remarks/>
        public event GetPutawayCheckableCountCompletedEventHandler GetPutawayCheckableCountCompleted;

        /// <remarks/>
        public event GetOOSPutawayItemsCompletedEventHandler GetOOSPutawayItemsCompleted;

        /// <remarks/>
        public event ValidateStorageCompletedEventHandler ValidateStorageCompleted;

        /// <remarks/>
        public event GetInvPosInfoCompletedEventHandler GetInvPosInfoCompleted;

        /// <remarks/>
        public event UpdatePrintCountCompletedEventHandler UpdatePrintCountCompleted;

        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;

        /// <remarks/>
        public event GetConfigBinCompletedEventHandler GetConfigBinCompleted;

        /// <remarks/>
        public event SetConfigBinCompletedEventHandler SetConfigBinCompleted;

        /// <remarks/>
        public event DownLoadDataCompletedEventHandler DownLoadDataCompleted;

        /// <remarks/>
        public event OrderSqlActionCompletedEventHandler OrderSqlActionCompleted;

        /// <remarks/>
        public event GetCodesCompletedEventHandler GetCodesCompleted;

        /// <remarks/>
        public event GetStrCodesCompletedEventHandler GetStrCodesCompleted;

        /// <remarks/>
        public event GetStrCodesExCompletedEventHandler GetStrCodesExCompleted;

        /// <remarks/>
        public event GetPrintFormatCompletedEventHandler GetPrintFormatCompleted;

        /// <remarks/>
        public event CreateBillFromErpCompletedEventHandler CreateBillFromErpCompleted;
    }
}

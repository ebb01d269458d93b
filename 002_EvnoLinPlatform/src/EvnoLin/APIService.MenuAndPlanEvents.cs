#pragma warning disable 1591

namespace EvnoLin {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each of these field-like events is null until a handler is attached with +=. Any code
        /// that raises one must therefore check for null first or invoke it with a null-conditional
        /// call. Attaching the same handler twice makes it run twice per raise, and each -= removes
        /// only one of those attachments.
        /// </summary>
        public event CustomerWeekMenu_QueryByIdCompletedEventHandler CustomerWeekMenu_QueryByIdCompleted;
        
        public event CustomerWeekMenu_AddCompletedEventHandler CustomerWeekMenu_AddCompleted;
        
        public event CustomerWeekMenu_UpdateCompletedEventHandler CustomerWeekMenu_UpdateCompleted;
        
        public event CustomerWeekMenu_DeleteCompletedEventHandler CustomerWeekMenu_DeleteCompleted;
        
        /// <summary>
        /// SaveCustomerMenuForWeekCompleted does not follow the Entity_Action naming of its
        /// neighbours, but it is declared the same way and has its own delegate type, like every
        /// other event here.
        /// </summary>
        public event SaveCustomerMenuForWeekCompletedEventHandler SaveCustomerMenuForWeekCompleted;
        
        public event MenuBudget_QueryCompletedEventHandler MenuBudget_QueryCompleted;
        
        public event MenuBudge_PrintCompletedEventHandler MenuBudge_PrintCompleted;
        
        public event GetOptionsCompletedEventHandler GetOptionsCompleted;
        
        public event AddOptionsCompletedEventHandler AddOptionsCompleted;
        
        public event GetOptionByNameCompletedEventHandler GetOptionByNameCompleted;
        
        /// <summary>
        /// The PurchasePlan group spans eight separate events, from query through add, update and
        /// delete to PurchasePlan_SubmitOrderCompleted. A subscriber to one of them is not notified
        /// by any of the others, so code that needs several outcomes must attach to each event it
        /// cares about.
        /// </summary>
        public event PurchasePlan_QueryCompletedEventHandler PurchasePlan_QueryCompleted;
        
        public event PurchasePlan_QueryByIdCompletedEventHandler PurchasePlan_QueryByIdCompleted;
        
        public event PurchasePlan_AddCompletedEventHandler PurchasePlan_AddCompleted;
        
        public event PurchasePlan_UpdateCompletedEventHandler PurchasePlan_UpdateCompleted;
        
        public event PurchasePlan_DeleteCompletedEventHandler PurchasePlan_DeleteCompleted;
        
        public event PurchasePlan_BangdingDataCompletedEventHandler PurchasePlan_BangdingDataCompleted;
        
        public event PurchasePlan_GetLastProductCompletedEventHandler PurchasePlan_GetLastProductCompleted;
        
        public event PurchasePlan_SubmitOrderCompletedEventHandler PurchasePlan_SubmitOrderCompleted;
        
        public event ReceiptPrintLable_QueryCompletedEventHandler ReceiptPrintLable_QueryCompleted;
        
        public event ReceiptPrintLable_QueryByIdCompletedEventHandler ReceiptPrintLable_QueryByIdCompleted;
        
        public event ReceiptPrintLable_UpdatePrintCompletedEventHandler ReceiptPrintLable_UpdatePrintCompleted;
        
        public event ReceiptLog_QueryCompletedEventHandler ReceiptLog_QueryCompleted;
        
        public event ReceiptLog_AddCompletedEventHandler ReceiptLog_AddCompleted;
        
        public event ReceiptLog_ClearCompletedEventHandler ReceiptLog_ClearCompleted;
        
        /// <summary>
        /// An attached instance handler holds a reference to its target object, so a long-lived
        /// APIService instance keeps every subscriber reachable. Detach handlers with -= when their
        /// owner should be released.
        /// </summary>
        public event GetWholesalerByIdCompletedEventHandler GetWholesalerByIdCompleted;
        
        public event UpdateWholesalerPwdCompletedEventHandler UpdateWholesalerPwdCompleted;
        
        public event Receipt_QueryByWholesalerCompletedEventHandler Receipt_QueryByWholesalerCompleted;
        
        public event ReceiptPrintLable_QueryByWholesalerCompletedEventHandler ReceiptPrintLable_QueryByWholesalerCompleted;
        
        public event LeadingGroup_QueryCompletedEventHandler LeadingGroup_QueryCompleted;
        
        public event LeadingGroup_QueryByIdCompletedEventHandler LeadingGroup_QueryByIdCompleted;
        
        public event LeadingGroup_AddCompletedEventHandler LeadingGroup_AddCompleted;
        
        public event LeadingGroup_UpdateCompletedEventHandler LeadingGroup_UpdateCompleted;
        
        public event LeadingGroup_DeleteCompletedEventHandler LeadingGroup_DeleteCompleted;
        
        /// <summary>
        /// The three SupplyAutoPrint events are independent of each other. Declaring them next to
        /// each other does not make one wait for, or follow, another.
        /// </summary>
        public event SupplyAutoPrint_IsAutoPrintCompletedEventHandler SupplyAutoPrint_IsAutoPrintCompleted;
        
        public event SupplyAutoPrint_GetReceiptToPrintCompletedEventHandler SupplyAutoPrint_GetReceiptToPrintCompleted;
        
        public event SupplyAutoPrint_InsertPrintRecordCompletedEventHandler SupplyAutoPrint_InsertPrintRecordCompleted;
        
        public event SupplyCost_QueryByPrintCompletedEventHandler SupplyCost_QueryByPrintCompleted;
        
        public event SupplyCost_GetCostsPrintDataCompletedEventHandler SupplyCost_GetCostsPrintDataCompleted;
        
        public event SupplyCost_UpdatePrintStatusCompletedEventHandler SupplyCost_UpdatePrintStatusCompleted;
        
        public event Losses_QueryCompletedEventHandler Losses_QueryCompleted;
        
        public event Losses_QueryByLossesIdCompletedEventHandler Losses_QueryByLossesIdCompleted;
        
        public event Losses_AddCompletedEventHandler Losses_AddCompleted;
        
        public event Losses_UpdateCompletedEventHandler Losses_UpdateCompleted;
        
        public event Losses_DeleteCompletedEventHandler Losses_DeleteCompleted;
        
        /// <summary>
        /// The RptMaterial events, like all the rest, are plain public members of this class. Any
        /// code holding an APIService reference can subscribe to them or unsubscribe from them, but
        /// only code inside the class can invoke them.
        /// </summary>
        public event RptMaterial_UpdatePriceCompletedEventHandler RptMaterial_UpdatePriceCompleted;
        
        public event RptMaterial_QueryCompletedEventHandler RptMaterial_QueryCompleted;
        
        public event RptMaterial_UpdateMaterialCompletedEventHandler RptMaterial_UpdateMaterialCompleted;
        
        public event RptMaterial_GetProductNameCompletedEventHandler RptMaterial_GetProductNameCompleted;
        
        public event SupplyChecked_GetSupplyInfoCompletedEventHandler SupplyChecked_GetSupplyInfoCompleted;
        
        public event SupplyChecked_AddCompletedEventHandler SupplyChecked_AddCompleted;
        
        public event SupplyTaiZhang_GetTaiZhangCompletedEventHandler SupplyTaiZhang_GetTaiZhangCompleted;
        
        public event SupplyTaiZhang_GetTaiZhangDetailCompletedEventHandler SupplyTaiZhang_GetTaiZhangDetailCompleted;
        
        public event CustomerCategory_QueryCompletedEventHandler CustomerCategory_QueryCompleted;
        
        public event CustomerCategory_AddCompletedEventHandler CustomerCategory_AddCompleted;
        
        public event CustomerCategory_HasCategoryCompletedEventHandler CustomerCategory_HasCategoryCompleted;
        
        public event CustomerCategory_UpdateCompletedEventHandler CustomerCategory_UpdateCompleted;
        
        public event CustomerCategory_GetCategoryCompletedEventHandler CustomerCategory_GetCategoryCompleted;
        
        /// <summary>
        /// BillPrintNum has the longest run in the list, with eleven events. Each one still raises
        /// only its own subscribers.
        /// </summary>
        public event BillPrintNum_QueryCompletedEventHandler BillPrintNum_QueryCompleted;
        
        public event BillPrintNum_QueryByWholesalerCompletedEventHandler BillPrintNum_QueryByWholesalerCompleted;
        
        public event BillPrintNum_AddCompletedEventHandler BillPrintNum_AddCompleted;
        
        public event BillPrintNum_DeleteCompletedEventHandler BillPrintNum_DeleteCompleted;
        
        public event BillPrintNum_PrintUpdateCompletedEventHandler BillPrintNum_PrintUpdateCompleted;
        
        public event BillPrintNum_CheckDoubleCompletedEventHandler BillPrintNum_CheckDoubleCompleted;
        
        public event BillPrintNum_GetNumCompletedEventHandler BillPrintNum_GetNumCompleted;
        
        public event BillPrintNum_GetDetailCompletedEventHandler BillPrintNum_GetDetailCompleted;
        
        public event BillPrintNum_SetIsEnableCompletedEventHandler BillPrintNum_SetIsEnableCompleted;
        
        public event BillPrintNum_GetUseNumCompletedEventHandler BillPrintNum_GetUseNumCompleted;
        
        public event BillPrintNum_PrevPrintCheckCompletedEventHandler BillPrintNum_PrevPrintCheckCompleted;
        
        /// <summary>
        /// The StockBalance pair ends the list. Any event added after it becomes part of the same
        /// class and also falls under the CS1591 suppression until the restore directive below the
        /// namespace.
        /// </summary>
        public event StockBalance_QueryCompletedEventHandler StockBalance_QueryCompleted;
        
        public event StockBalance_QueryByBalanceIdCompletedEventHandler StockBalance_QueryByBalanceIdCompleted;
    }
}

#pragma warning restore 1591

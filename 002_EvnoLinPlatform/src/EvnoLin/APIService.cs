namespace EvnoLin {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="APIServiceSoap", Namespace="http://tempuri.org/")]
    public partial class APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ApiSoapHeader apiSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback EInvoiceApi_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback EInvoiceApi_UpdateDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerMenu_QueryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerMenu_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerMenu_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerMenuBaseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerMenu_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerWeekMenu_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerWeekMenu_QueryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerWeekMenu_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerWeekMenu_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerWeekMenu_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustomerMenuForWeekOperationCompleted;
        
        private System.Threading.SendOrPostCallback MenuBudget_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback MenuBudge_PrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOptionByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_QueryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_BangdingDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_GetLastProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePlan_SubmitOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiptPrintLable_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiptPrintLable_QueryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiptPrintLable_UpdatePrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiptLog_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiptLog_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiptLog_ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWholesalerByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateWholesalerPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_QueryByWholesalerOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiptPrintLable_QueryByWholesalerOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeadingGroup_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeadingGroup_QueryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeadingGroup_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeadingGroup_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeadingGroup_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAutoPrint_IsAutoPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAutoPrint_GetReceiptToPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAutoPrint_InsertPrintRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyCost_QueryByPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyCost_GetCostsPrintDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyCost_UpdatePrintStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Losses_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Losses_QueryByLossesIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Losses_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Losses_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Losses_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptMaterial_UpdatePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptMaterial_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptMaterial_UpdateMaterialOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptMaterial_GetProductNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyChecked_GetSupplyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyChecked_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyTaiZhang_GetTaiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyTaiZhang_GetTaiZhangDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerCategory_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerCategory_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerCategory_HasCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerCategory_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerCategory_GetCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_QueryByWholesalerOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_PrintUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_CheckDoubleOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_GetNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_GetDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_SetIsEnableOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_GetUseNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintNum_PrevPrintCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_QueryByBalanceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_ReCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_GetStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_GetDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockBalance_SetDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectData_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptyTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExportDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillMaxIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupplyByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSupplyPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Purchase_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Purchase_QueryByPurchaseIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Purchase_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Purchase_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Purchase_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseBaseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback Purchase_UpdatePrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryCustomerBySupplyIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_QueryByPurchaseIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptBaseDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptBaseDataBySupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptBaseDataByProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_UpdatePrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_CheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_UpdatePurchaseIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_CheckPrintIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_GetLastRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_GetLastRecordBySupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_GetLastProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_ImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_ApplyInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_UpdateProductPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Receipt_GetDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_QueryByDeliveryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_UpdatePrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_UpdatePrintIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryGoodsStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckGoodsStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback Delivery_CheckPrintIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelCustomerWeekMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWeekMenuProductQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyModify_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaiZhangDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBangdingDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastTaiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptStockQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDeliverySumOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDeliveryDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryMonthJCCOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryMonthJCCDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryPublicMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryDayDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryPurchasePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptProductCheck_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptProductCheckDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryReceiptSumOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryReceiptSumDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RptProductIO_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerUser_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerUser_QueryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerUser_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerUser_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerUser_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SysLog_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SysLog_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SysLog_ClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback SysLog_InitDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnitConver_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnitConver_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnitConver_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnitConver_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelUnitConver_QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelUnitConver_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerMenu_QueryOperationCompleted;
        
        private EInvoiceApi_QueryCompletedEventHandler EInvoiceApi_QueryCompletedEvent;
        
        private EInvoiceApi_UpdateDownloadCompletedEventHandler EInvoiceApi_UpdateDownloadCompletedEvent;
        
        private CustomerMenu_QueryByIdCompletedEventHandler CustomerMenu_QueryByIdCompletedEvent;
        
        private CustomerMenu_AddCompletedEventHandler CustomerMenu_AddCompletedEvent;
        
        private CustomerMenu_UpdateCompletedEventHandler CustomerMenu_UpdateCompletedEvent;
        
        private GetCustomerMenuBaseDataCompletedEventHandler GetCustomerMenuBaseDataCompletedEvent;
        
        private CustomerMenu_DeleteCompletedEventHandler CustomerMenu_DeleteCompletedEvent;
        
        private GetMenuListCompletedEventHandler GetMenuListCompletedEvent;
        
        private GetProductPriceCompletedEventHandler GetProductPriceCompletedEvent;
        
        private CustomerWeekMenu_QueryCompletedEventHandler CustomerWeekMenu_QueryCompletedEvent;
        
        private CustomerWeekMenu_QueryByIdCompletedEventHandler CustomerWeekMenu_QueryByIdCompletedEvent;
        
        private CustomerWeekMenu_AddCompletedEventHandler CustomerWeekMenu_AddCompletedEvent;
        
        private CustomerWeekMenu_UpdateCompletedEventHandler CustomerWeekMenu_UpdateCompletedEvent;
        
        private CustomerWeekMenu_DeleteCompletedEventHandler CustomerWeekMenu_DeleteCompletedEvent;
        
        private SaveCustomerMenuForWeekCompletedEventHandler SaveCustomerMenuForWeekCompletedEvent;
        
        private MenuBudget_QueryCompletedEventHandler MenuBudget_QueryCompletedEvent;
        
        private MenuBudge_PrintCompletedEventHandler MenuBudge_PrintCompletedEvent;
        
        private GetOptionsCompletedEventHandler GetOptionsCompletedEvent;
        
        private AddOptionsCompletedEventHandler AddOptionsCompletedEvent;
        
        private GetOptionByNameCompletedEventHandler GetOptionByNameCompletedEvent;
        
        private PurchasePlan_QueryCompletedEventHandler PurchasePlan_QueryCompletedEvent;
        
        private PurchasePlan_QueryByIdCompletedEventHandler PurchasePlan_QueryByIdCompletedEvent;
        
        private PurchasePlan_AddCompletedEventHandler PurchasePlan_AddCompletedEvent;
        
        private PurchasePlan_UpdateCompletedEventHandler PurchasePlan_UpdateCompletedEvent;
        
        private PurchasePlan_DeleteCompletedEventHandler PurchasePlan_DeleteCompletedEvent;
        
        private PurchasePlan_BangdingDataCompletedEventHandler PurchasePlan_BangdingDataCompletedEvent;
        
        private PurchasePlan_GetLastProductCompletedEventHandler PurchasePlan_GetLastProductCompletedEvent;
        
        private PurchasePlan_SubmitOrderCompletedEventHandler PurchasePlan_SubmitOrderCompletedEvent;
        
        private ReceiptPrintLable_QueryCompletedEventHandler ReceiptPrintLable_QueryCompletedEvent;
        
        private ReceiptPrintLable_QueryByIdCompletedEventHandler ReceiptPrintLable_QueryByIdCompletedEvent;
        
        private ReceiptPrintLable_UpdatePrintCompletedEventHandler ReceiptPrintLable_UpdatePrintCompletedEvent;
        
        private ReceiptLog_QueryCompletedEventHandler ReceiptLog_QueryCompletedEvent;
        
        private ReceiptLog_AddCompletedEventHandler ReceiptLog_AddCompletedEvent;
        
        private ReceiptLog_ClearCompletedEventHandler ReceiptLog_ClearCompletedEvent;
        
        private GetWholesalerByIdCompletedEventHandler GetWholesalerByIdCompletedEvent;
        
        private UpdateWholesalerPwdCompletedEventHandler UpdateWholesalerPwdCompletedEvent;
        
        private Receipt_QueryByWholesalerCompletedEventHandler Receipt_QueryByWholesalerCompletedEvent;
        
        private ReceiptPrintLable_QueryByWholesalerCompletedEventHandler ReceiptPrintLable_QueryByWholesalerCompletedEvent;
        
        private LeadingGroup_QueryCompletedEventHandler LeadingGroup_QueryCompletedEvent;
        
        private LeadingGroup_QueryByIdCompletedEventHandler LeadingGroup_QueryByIdCompletedEvent;
        
        private LeadingGroup_AddCompletedEventHandler LeadingGroup_AddCompletedEvent;
        
        private LeadingGroup_UpdateCompletedEventHandler LeadingGroup_UpdateCompletedEvent;
        
        private LeadingGroup_DeleteCompletedEventHandler LeadingGroup_DeleteCompletedEvent;
        
        private SupplyAutoPrint_IsAutoPrintCompletedEventHandler SupplyAutoPrint_IsAutoPrintCompletedEvent;
        
        private SupplyAutoPrint_GetReceiptToPrintCompletedEventHandler SupplyAutoPrint_GetReceiptToPrintCompletedEvent;
        
        private SupplyAutoPrint_InsertPrintRecordCompletedEventHandler SupplyAutoPrint_InsertPrintRecordCompletedEvent;
        
        private SupplyCost_QueryByPrintCompletedEventHandler SupplyCost_QueryByPrintCompletedEvent;
        
        private SupplyCost_GetCostsPrintDataCompletedEventHandler SupplyCost_GetCostsPrintDataCompletedEvent;
        
        private SupplyCost_UpdatePrintStatusCompletedEventHandler SupplyCost_UpdatePrintStatusCompletedEvent;
        
        private Losses_QueryCompletedEventHandler Losses_QueryCompletedEvent;
        
        private Losses_QueryByLossesIdCompletedEventHandler Losses_QueryByLossesIdCompletedEvent;
        
        private Losses_AddCompletedEventHandler Losses_AddCompletedEvent;
        
        private Losses_UpdateCompletedEventHandler Losses_UpdateCompletedEvent;
        
        private Losses_DeleteCompletedEventHandler Losses_DeleteCompletedEvent;
        
        private RptMaterial_UpdatePriceCompletedEventHandler RptMaterial_UpdatePriceCompletedEvent;
        
        private RptMaterial_QueryCompletedEventHandler RptMaterial_QueryCompletedEvent;
        
        private RptMaterial_UpdateMaterialCompletedEventHandler RptMaterial_UpdateMaterialCompletedEvent;
        
        private RptMaterial_GetProductNameCompletedEventHandler RptMaterial_GetProductNameCompletedEvent;
        
        private SupplyChecked_GetSupplyInfoCompletedEventHandler SupplyChecked_GetSupplyInfoCompletedEvent;
        
        private SupplyChecked_AddCompletedEventHandler SupplyChecked_AddCompletedEvent;
        
        private SupplyTaiZhang_GetTaiZhangCompletedEventHandler SupplyTaiZhang_GetTaiZhangCompletedEvent;
        
        private SupplyTaiZhang_GetTaiZhangDetailCompletedEventHandler SupplyTaiZhang_GetTaiZhangDetailCompletedEvent;
        
        private CustomerCategory_QueryCompletedEventHandler CustomerCategory_QueryCompletedEvent;
        
        private CustomerCategory_AddCompletedEventHandler CustomerCategory_AddCompletedEvent;
        
        private CustomerCategory_HasCategoryCompletedEventHandler CustomerCategory_HasCategoryCompletedEvent;
        
        private CustomerCategory_UpdateCompletedEventHandler CustomerCategory_UpdateCompletedEvent;
        
        private CustomerCategory_GetCategoryCompletedEventHandler CustomerCategory_GetCategoryCompletedEvent;
        
        private BillPrintNum_QueryCompletedEventHandler BillPrintNum_QueryCompletedEvent;
        
        private BillPrintNum_QueryByWholesalerCompletedEventHandler BillPrintNum_QueryByWholesalerCompletedEvent;
        
        private BillPrintNum_AddCompletedEventHandler BillPrintNum_AddCompletedEvent;
        
        private BillPrintNum_DeleteCompletedEventHandler BillPrintNum_DeleteCompletedEvent;
        
        private BillPrintNum_PrintUpdateCompletedEventHandler BillPrintNum_PrintUpdateCompletedEvent;
        
        private BillPrintNum_CheckDoubleCompletedEventHandler BillPrintNum_CheckDoubleCompletedEvent;
        
        private BillPrintNum_GetNumCompletedEventHandler BillPrintNum_GetNumCompletedEvent;
        
        private BillPrintNum_GetDetailCompletedEventHandler BillPrintNum_GetDetailCompletedEvent;
        
        private BillPrintNum_SetIsEnableCompletedEventHandler BillPrintNum_SetIsEnableCompletedEvent;
        
        private BillPrintNum_GetUseNumCompletedEventHandler BillPrintNum_GetUseNumCompletedEvent;
        
        private BillPrintNum_PrevPrintCheckCompletedEventHandler BillPrintNum_PrevPrintCheckCompletedEvent;
        
        private StockBalance_QueryCompletedEventHandler StockBalance_QueryCompletedEvent;
        
        private StockBalance_QueryByBalanceIdCompletedEventHandler StockBalance_QueryByBalanceIdCompletedEvent;
        
        private StockBalance_AddCompletedEventHandler StockBalance_AddCompletedEvent;
        
        private StockBalance_DeleteCompletedEventHandler StockBalance_DeleteCompletedEvent;
        
        private StockBalance_UpdateCompletedEventHandler StockBalance_UpdateCompletedEvent;
        
        private StockBalance_ReCheckCompletedEventHandler StockBalance_ReCheckCompletedEvent;
        
        private StockBalance_GetStockCompletedEventHandler StockBalance_GetStockCompletedEvent;
        
        private StockBalance_GetDateCompletedEventHandler StockBalance_GetDateCompletedEvent;
        
        private StockBalance_SetDateCompletedEventHandler StockBalance_SetDateCompletedEvent;
        
        private SelectData_QueryCompletedEventHandler SelectData_QueryCompletedEvent;
        
        private GetDateTimeCompletedEventHandler GetDateTimeCompletedEvent;
        
        private GetEmptyTableCompletedEventHandler GetEmptyTableCompletedEvent;
        
        private GetExportDataCompletedEventHandler GetExportDataCompletedEvent;
        
        private GetBillMaxIdCompletedEventHandler GetBillMaxIdCompletedEvent;
        
        private GetSupplyByIdCompletedEventHandler GetSupplyByIdCompletedEvent;
        
        private CustomerLoginCompletedEventHandler CustomerLoginCompletedEvent;
        
        private GetCustomerByIdCompletedEventHandler GetCustomerByIdCompletedEvent;
        
        private UpdateCustomerPwdCompletedEventHandler UpdateCustomerPwdCompletedEvent;
        
        private UpdateSupplyPwdCompletedEventHandler UpdateSupplyPwdCompletedEvent;
        
        private Purchase_QueryCompletedEventHandler Purchase_QueryCompletedEvent;
        
        private Purchase_QueryByPurchaseIdCompletedEventHandler Purchase_QueryByPurchaseIdCompletedEvent;
        
        private Purchase_AddCompletedEventHandler Purchase_AddCompletedEvent;
        
        private Purchase_UpdateCompletedEventHandler Purchase_UpdateCompletedEvent;
        
        private Purchase_DeleteCompletedEventHandler Purchase_DeleteCompletedEvent;
        
        private GetPurchaseBaseDataCompletedEventHandler GetPurchaseBaseDataCompletedEvent;
        
        private Purchase_UpdatePrintCompletedEventHandler Purchase_UpdatePrintCompletedEvent;
        
        private QueryCustomerBySupplyIdCompletedEventHandler QueryCustomerBySupplyIdCompletedEvent;
        
        private Receipt_QueryCompletedEventHandler Receipt_QueryCompletedEvent;
        
        private Receipt_QueryByPurchaseIdCompletedEventHandler Receipt_QueryByPurchaseIdCompletedEvent;
        
        private Receipt_AddCompletedEventHandler Receipt_AddCompletedEvent;
        
        private Receipt_UpdateCompletedEventHandler Receipt_UpdateCompletedEvent;
        
        private Receipt_DeleteCompletedEventHandler Receipt_DeleteCompletedEvent;
        
        private GetReceiptBaseDataCompletedEventHandler GetReceiptBaseDataCompletedEvent;
        
        private GetReceiptBaseDataBySupplyCompletedEventHandler GetReceiptBaseDataBySupplyCompletedEvent;
        
        private GetReceiptBaseDataByProductCompletedEventHandler GetReceiptBaseDataByProductCompletedEvent;
        
        private Receipt_UpdatePrintCompletedEventHandler Receipt_UpdatePrintCompletedEvent;
        
        private Receipt_CheckCompletedEventHandler Receipt_CheckCompletedEvent;
        
        private Receipt_UpdatePurchaseIdCompletedEventHandler Receipt_UpdatePurchaseIdCompletedEvent;
        
        private Receipt_CheckPrintIdCompletedEventHandler Receipt_CheckPrintIdCompletedEvent;
        
        private Receipt_GetLastRecordCompletedEventHandler Receipt_GetLastRecordCompletedEvent;
        
        private Receipt_GetLastRecordBySupplyCompletedEventHandler Receipt_GetLastRecordBySupplyCompletedEvent;
        
        private Receipt_GetLastProductCompletedEventHandler Receipt_GetLastProductCompletedEvent;
        
        private Receipt_ImportCompletedEventHandler Receipt_ImportCompletedEvent;
        
        private Receipt_ApplyInvoiceCompletedEventHandler Receipt_ApplyInvoiceCompletedEvent;
        
        private Receipt_UpdateProductPriceCompletedEventHandler Receipt_UpdateProductPriceCompletedEvent;
        
        private Receipt_GetDeliveryCompletedEventHandler Receipt_GetDeliveryCompletedEvent;
        
        private Delivery_QueryCompletedEventHandler Delivery_QueryCompletedEvent;
        
        private Delivery_QueryByDeliveryIdCompletedEventHandler Delivery_QueryByDeliveryIdCompletedEvent;
        
        private Delivery_AddCompletedEventHandler Delivery_AddCompletedEvent;
        
        private Delivery_UpdateCompletedEventHandler Delivery_UpdateCompletedEvent;
        
        private Delivery_DeleteCompletedEventHandler Delivery_DeleteCompletedEvent;
        
        private Delivery_UpdatePrintCompletedEventHandler Delivery_UpdatePrintCompletedEvent;
        
        private Delivery_UpdatePrintIdCompletedEventHandler Delivery_UpdatePrintIdCompletedEvent;
        
        private QueryGoodsStockCompletedEventHandler QueryGoodsStockCompletedEvent;
        
        private CheckGoodsStockCompletedEventHandler CheckGoodsStockCompletedEvent;
        
        private Delivery_CheckPrintIdCompletedEventHandler Delivery_CheckPrintIdCompletedEvent;
        
        private SelProductCompletedEventHandler SelProductCompletedEvent;
        
        private SelCustomerWeekMenuCompletedEventHandler SelCustomerWeekMenuCompletedEvent;
        
        private GetWeekMenuProductQuantityCompletedEventHandler GetWeekMenuProductQuantityCompletedEvent;
        
        private ApplyModify_AddCompletedEventHandler ApplyModify_AddCompletedEvent;
        
        private GetTaiZhangCompletedEventHandler GetTaiZhangCompletedEvent;
        
        private GetTaiZhangDetailCompletedEventHandler GetTaiZhangDetailCompletedEvent;
        
        private GetBangdingDataCompletedEventHandler GetBangdingDataCompletedEvent;
        
        private AddTaiZhangCompletedEventHandler AddTaiZhangCompletedEvent;
        
        private GetLastTaiZhangCompletedEventHandler GetLastTaiZhangCompletedEvent;
        
        private RptStockQueryCompletedEventHandler RptStockQueryCompletedEvent;
        
        private QueryDeliverySumCompletedEventHandler QueryDeliverySumCompletedEvent;
        
        private QueryDeliveryDetailCompletedEventHandler QueryDeliveryDetailCompletedEvent;
        
        private QueryMonthJCCCompletedEventHandler QueryMonthJCCCompletedEvent;
        
        private QueryMonthJCCDetailCompletedEventHandler QueryMonthJCCDetailCompletedEvent;
        
        private QueryPublicMenuCompletedEventHandler QueryPublicMenuCompletedEvent;
        
        private QueryDayDeliveryCompletedEventHandler QueryDayDeliveryCompletedEvent;
        
        private QueryPurchasePlanCompletedEventHandler QueryPurchasePlanCompletedEvent;
        
        private RptProductCheck_QueryCompletedEventHandler RptProductCheck_QueryCompletedEvent;
        
        private RptProductCheckDetailCompletedEventHandler RptProductCheckDetailCompletedEvent;
        
        private QueryReceiptSumCompletedEventHandler QueryReceiptSumCompletedEvent;
        
        private QueryReceiptSumDetailCompletedEventHandler QueryReceiptSumDetailCompletedEvent;
        
        private RptProductIO_QueryCompletedEventHandler RptProductIO_QueryCompletedEvent;
        
        private CustomerUser_QueryCompletedEventHandler CustomerUser_QueryCompletedEvent;
        
        private CustomerUser_QueryByIdCompletedEventHandler CustomerUser_QueryByIdCompletedEvent;
        
        private CustomerUser_AddCompletedEventHandler CustomerUser_AddCompletedEvent;
        
        private CustomerUser_UpdateCompletedEventHandler CustomerUser_UpdateCompletedEvent;
        
        private CustomerUser_DeleteCompletedEventHandler CustomerUser_DeleteCompletedEvent;
        
        private SysLog_QueryCompletedEventHandler SysLog_QueryCompletedEvent;
        
        private SysLog_AddCompletedEventHandler SysLog_AddCompletedEvent;
        
        private SysLog_ClearCompletedEventHandler SysLog_ClearCompletedEvent;
        
        private SysLog_InitDataCompletedEventHandler SysLog_InitDataCompletedEvent;
        
        private UnitConver_QueryCompletedEventHandler UnitConver_QueryCompletedEvent;
        
        private UnitConver_SaveCompletedEventHandler UnitConver_SaveCompletedEvent;
        
        private UnitConver_AddCompletedEventHandler UnitConver_AddCompletedEvent;
        
        private UnitConver_DeleteCompletedEventHandler UnitConver_DeleteCompletedEvent;
        
        private DelUnitConver_QueryCompletedEventHandler DelUnitConver_QueryCompletedEvent;
        
        private DelUnitConver_DeleteCompletedEventHandler DelUnitConver_DeleteCompletedEvent;
        
        private CustomerMenu_QueryCompletedEventHandler CustomerMenu_QueryCompletedEvent;
        
        public APIService() {
            this.Url = global::System.Configuration.ConfigurationManager.AppSettings["ServiceURL"];
            this.ApiSoapHeaderValue = new ApiSoapHeader();
            this.ApiSoapHeaderValue.UserNo = "YOUR_API_USER";
            this.ApiSoapHeaderValue.UserPwd = "YOUR_API_PASSWORD";
        }
        
        public ApiSoapHeader ApiSoapHeaderValue {
            get {
                return this.apiSoapHeaderValueField;
            }
            set {
                this.apiSoapHeaderValueField = value;
            }
        }
        
        public event EInvoiceApi_QueryCompletedEventHandler EInvoiceApi_QueryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.EInvoiceApi_QueryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.EInvoiceApi_QueryCompletedEvent -= value;
            }
        }
        
        public event EInvoiceApi_UpdateDownloadCompletedEventHandler EInvoiceApi_UpdateDownloadCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.EInvoiceApi_UpdateDownloadCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.EInvoiceApi_UpdateDownloadCompletedEvent -= value;
            }
        }
        
        public event CustomerMenu_QueryByIdCompletedEventHandler CustomerMenu_QueryByIdCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CustomerMenu_QueryByIdCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CustomerMenu_QueryByIdCompletedEvent -= value;
            }
        }
        
        public event CustomerMenu_AddCompletedEventHandler CustomerMenu_AddCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CustomerMenu_AddCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CustomerMenu_AddCompletedEvent -= value;
            }
        }
        
        public event CustomerMenu_UpdateCompletedEventHandler CustomerMenu_UpdateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CustomerMenu_UpdateCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CustomerMenu_UpdateCompletedEvent -= value;
            }
        }
        
        public event GetCustomerMenuBaseDataCompletedEventHandler GetCustomerMenuBaseDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetCustomerMenuBaseDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetCustomerMenuBaseDataCompletedEvent -= value;
            }
        }
        
        public event CustomerMenu_DeleteCompletedEventHandler CustomerMenu_DeleteCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CustomerMenu_DeleteCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CustomerMenu_DeleteCompletedEvent -= value;
            }
        }
        
        public event GetMenuListCompletedEventHandler GetMenuListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetMenuListCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetMenuListCompletedEvent -= value;
            }
        }
        
        public event GetProductPriceCompletedEventHandler GetProductPriceCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetProductPriceCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetProductPriceCompletedEvent -= value;
            }
        }
        
        public event CustomerWeekMenu_QueryCompletedEventHandler CustomerWeekMenu_QueryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CustomerWeekMenu_QueryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CustomerWeekMenu_QueryCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerMenu_QueryById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerMenu_QueryById(string id) {
            object[] results = this.Invoke("CustomerMenu_QueryById", new object[] {
                        id});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerMenu_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerMenu_Add(System.Data.DataSet ds) {
            this.Invoke("CustomerMenu_Add", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerMenu_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerMenu_Update(System.Data.DataSet ds) {
            this.Invoke("CustomerMenu_Update", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerMenuBaseData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCustomerMenuBaseData(string customerId, string customerAddress) {
            object[] results = this.Invoke("GetCustomerMenuBaseData", new object[] {
                        customerId, customerAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetProductPrice(string customerId, string customerAddress, string productName) {
            object[] results = this.Invoke("GetProductPrice", new object[] {
                        customerId, customerAddress, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptMaterial_GetProductName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RptMaterial_GetProductName(string customerId, string customerAddress) {
            object[] results = this.Invoke("RptMaterial_GetProductName", new object[] {
                        customerId, customerAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptMaterial_UpdateMaterial", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RptMaterial_UpdateMaterial(string customerId, string customerAddress, string material, string productName) {
            this.Invoke("RptMaterial_UpdateMaterial", new object[] {
                        customerId, customerAddress, material, productName});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerMenu_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerMenu_Delete(string id) {
            this.Invoke("CustomerMenu_Delete", new object[] {
                        id});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerWeekMenu_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerWeekMenu_Query(string weekNo, string customerId, string customerAddress) {
            object[] results = this.Invoke("CustomerWeekMenu_Query", new object[] {
                        weekNo, customerId, customerAddress});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerWeekMenu_QueryById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerWeekMenu_QueryById(string weekMenuId) {
            object[] results = this.Invoke("CustomerWeekMenu_QueryById", new object[] {
                        weekMenuId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerWeekMenu_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerWeekMenu_Add(System.Data.DataSet ds) {
            this.Invoke("CustomerWeekMenu_Add", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerWeekMenu_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerWeekMenu_Update(System.Data.DataSet ds) {
            this.Invoke("CustomerWeekMenu_Update", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerWeekMenu_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerWeekMenu_Delete(string weekMenuId) {
            this.Invoke("CustomerWeekMenu_Delete", new object[] {
                        weekMenuId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveCustomerMenuForWeek", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveCustomerMenuForWeek(string weekMenuId) {
            this.Invoke("SaveCustomerMenuForWeek", new object[] {
                        weekMenuId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MenuBudget_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MenuBudget_Query(string customerId, string customerAddress, string weekNo, string dayOfWeek) {
            object[] results = this.Invoke("MenuBudget_Query", new object[] {
                        customerId, customerAddress, weekNo, dayOfWeek});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MenuBudge_Print", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MenuBudge_Print(string weekMenuId, string dayOfWeek, string aMeal) {
            object[] results = this.Invoke("MenuBudge_Print", new object[] {
                        weekMenuId, dayOfWeek, aMeal});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOptions(string customerId, string customerAddress) {
            object[] results = this.Invoke("GetOptions", new object[] {
                        customerId, customerAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddOptions(string customerId, string customerAddress, System.Data.DataTable dt) {
            this.Invoke("AddOptions", new object[] {
                        customerId, customerAddress, dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOptionByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOptionByName(string customerId, string customerAddress, string name) {
            object[] results = this.Invoke("GetOptionByName", new object[] {
                        customerId, customerAddress, name});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PurchasePlan_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PurchasePlan_Query(string customerId, string customerAddress, string weekNo) {
            object[] results = this.Invoke("PurchasePlan_Query", new object[] {
                        customerId, customerAddress, weekNo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PurchasePlan_QueryById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PurchasePlan_QueryById(string weekMenuId) {
            object[] results = this.Invoke("PurchasePlan_QueryById", new object[] {
                        weekMenuId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PurchasePlan_BangdingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PurchasePlan_BangdingData(string weekMenuId) {
            object[] results = this.Invoke("PurchasePlan_BangdingData", new object[] {
                        weekMenuId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PurchasePlan_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PurchasePlan_Add(System.Data.DataSet ds) {
            this.Invoke("PurchasePlan_Add", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PurchasePlan_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PurchasePlan_Update(System.Data.DataSet ds) {
            this.Invoke("PurchasePlan_Update", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PurchasePlan_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PurchasePlan_Delete(string weekMenuId) {
            this.Invoke("PurchasePlan_Delete", new object[] {
                        weekMenuId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PurchasePlan_SubmitOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PurchasePlan_SubmitOrder(System.Data.DataTable dt, string addressUserNo) {
            object[] results = this.Invoke("PurchasePlan_SubmitOrder", new object[] {
                        dt, addressUserNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiptLog_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ReceiptLog_Query(string receiptId, string customerId, string customerAddress, int supplyIsRead, int customerIsRead, string supplyId, string bDate, string eDate) {
            object[] results = this.Invoke("ReceiptLog_Query", new object[] {
                        receiptId, customerId, customerAddress, supplyIsRead, customerIsRead, supplyId, bDate, eDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiptLog_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReceiptLog_Add(System.Data.DataTable dt) {
            this.Invoke("ReceiptLog_Add", new object[] {
                        dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiptLog_Clear", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReceiptLog_Clear(string customerId, string supplyId, string receiptId) {
            this.Invoke("ReceiptLog_Clear", new object[] {
                        customerId, supplyId, receiptId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Losses_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Losses_Query(string lossesId, string bDate, string eDate, string customerId, string customerAddress) {
            object[] results = this.Invoke("Losses_Query", new object[] {
                        lossesId, bDate, eDate, customerId, customerAddress});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Losses_QueryByLossesId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Losses_QueryByLossesId(string lossesId) {
            object[] results = this.Invoke("Losses_QueryByLossesId", new object[] {
                        lossesId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Losses_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Losses_Add(System.Data.DataSet ds) {
            object[] results = this.Invoke("Losses_Add", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Losses_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Losses_Update(System.Data.DataSet ds) {
            this.Invoke("Losses_Update", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Losses_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Losses_Delete(string lossesId) {
            this.Invoke("Losses_Delete", new object[] {
                        lossesId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptMaterial_UpdatePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RptMaterial_UpdatePrice(string customerId, string customerAddress, string productName) {
            this.Invoke("RptMaterial_UpdatePrice", new object[] {
                        customerId, customerAddress, productName});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptMaterial_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RptMaterial_Query(string customerId, string customerAddress, string productName) {
            object[] results = this.Invoke("RptMaterial_Query", new object[] {
                        customerId, customerAddress, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SupplyChecked_GetSupplyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SupplyChecked_GetSupplyInfo(string certificateNo) {
            object[] results = this.Invoke("SupplyChecked_GetSupplyInfo", new object[] {
                        certificateNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SupplyChecked_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SupplyChecked_Add(System.Data.DataTable dt) {
            this.Invoke("SupplyChecked_Add", new object[] {
                        dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerCategory_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CustomerCategory_Query(string customerId, string productName) {
            object[] results = this.Invoke("CustomerCategory_Query", new object[] {
                        customerId, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable BillPrintNum_Query(string billType, string customerId, string customerAddress, string supplyId) {
            object[] results = this.Invoke("BillPrintNum_Query", new object[] {
                        billType, customerId, customerAddress, supplyId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_PrintUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BillPrintNum_PrintUpdate(string id, string billId) {
            this.Invoke("BillPrintNum_PrintUpdate", new object[] {
                        id, billId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_SetIsEnable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BillPrintNum_SetIsEnable(string id, int isEnable) {
            this.Invoke("BillPrintNum_SetIsEnable", new object[] {
                        id, isEnable});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_PrevPrintCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BillPrintNum_PrevPrintCheck(string customerId, string customerAddress, string billType) {
            object[] results = this.Invoke("BillPrintNum_PrevPrintCheck", new object[] {
                        customerId, customerAddress, billType});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockBalance_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StockBalance_Query(string balanceId, string bDate, string eDate, string customerId, string customerAddress, string isReCheck) {
            object[] results = this.Invoke("StockBalance_Query", new object[] {
                        balanceId, bDate, eDate, customerId, customerAddress, isReCheck});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockBalance_QueryByBalanceId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StockBalance_QueryByBalanceId(string balanceId) {
            object[] results = this.Invoke("StockBalance_QueryByBalanceId", new object[] {
                        balanceId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockBalance_GetStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable StockBalance_GetStock(string customerId, string customerAddress, string balanceDate) {
            object[] results = this.Invoke("StockBalance_GetStock", new object[] {
                        customerId, customerAddress, balanceDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockBalance_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StockBalance_Add(System.Data.DataSet ds) {
            object[] results = this.Invoke("StockBalance_Add", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockBalance_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StockBalance_Update(System.Data.DataSet ds) {
            this.Invoke("StockBalance_Update", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockBalance_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StockBalance_Delete(string balanceId) {
            this.Invoke("StockBalance_Delete", new object[] {
                        balanceId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockBalance_ReCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StockBalance_ReCheck(string balanceId) {
            this.Invoke("StockBalance_ReCheck", new object[] {
                        balanceId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectData_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SelectData_Query(string tbName, string fields, string filter) {
            object[] results = this.Invoke("SelectData_Query", new object[] {
                        tbName, fields, filter});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDateTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetDateTime() {
            object[] results = this.Invoke("GetDateTime", new object[] {});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEmptyTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEmptyTable(string tbName) {
            object[] results = this.Invoke("GetEmptyTable", new object[] {
                        tbName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetExportData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetExportData(string exportName, System.Data.DataTable dt) {
            object[] results = this.Invoke("GetExportData", new object[] {
                        exportName, dt});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBillMaxId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBillMaxId(string tbName, string fieldName, string prefix) {
            object[] results = this.Invoke("GetBillMaxId", new object[] {
                        tbName, fieldName, prefix});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCustomerById(string customerId) {
            object[] results = this.Invoke("GetCustomerById", new object[] {
                        customerId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerPwd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCustomerPwd(string userNo, string oldPwd, string newPwd, bool isMain) {
            object[] results = this.Invoke("UpdateCustomerPwd", new object[] {
                        userNo, oldPwd, newPwd, isMain});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Receipt_Query(string purchaseId, string bDate, string eDate, string customerId, string customerAddress, string supplyId, string status, string isPrint, string wholesalerId, bool isCustomer) {
            object[] results = this.Invoke("Receipt_Query", new object[] {
                        purchaseId, bDate, eDate, customerId, customerAddress, supplyId, status, isPrint, wholesalerId, isCustomer});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_QueryByPurchaseId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Receipt_QueryByPurchaseId(string receiptId) {
            object[] results = this.Invoke("Receipt_QueryByPurchaseId", new object[] {
                        receiptId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Receipt_Add(System.Data.DataSet ds) {
            object[] results = this.Invoke("Receipt_Add", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Receipt_Update(System.Data.DataSet ds) {
            this.Invoke("Receipt_Update", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Receipt_Delete(string receiptId) {
            this.Invoke("Receipt_Delete", new object[] {
                        receiptId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiptBaseData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReceiptBaseData(string customerId, string customerAddress) {
            object[] results = this.Invoke("GetReceiptBaseData", new object[] {
                        customerId, customerAddress});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiptBaseDataBySupply", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReceiptBaseDataBySupply(string supplyId, string customerId) {
            object[] results = this.Invoke("GetReceiptBaseDataBySupply", new object[] {
                        supplyId, customerId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiptBaseDataByProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReceiptBaseDataByProduct(string supplyId, string customerId, string productName) {
            object[] results = this.Invoke("GetReceiptBaseDataByProduct", new object[] {
                        supplyId, customerId, productName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_UpdatePrint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Receipt_UpdatePrint(string receiptId) {
            this.Invoke("Receipt_UpdatePrint", new object[] {
                        receiptId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_Check", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Receipt_Check(string receiptId) {
            this.Invoke("Receipt_Check", new object[] {
                        receiptId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_UpdatePurchaseId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Receipt_UpdatePurchaseId(string receiptId, string purchaseId) {
            this.Invoke("Receipt_UpdatePurchaseId", new object[] {
                        receiptId, purchaseId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_GetLastRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable Receipt_GetLastRecord(string customerId, string supplyId, string customerAddress, string productName) {
            object[] results = this.Invoke("Receipt_GetLastRecord", new object[] {
                        customerId, supplyId, customerAddress, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_GetLastProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable Receipt_GetLastProduct(string customerId, string customerAddress, string productName) {
            object[] results = this.Invoke("Receipt_GetLastProduct", new object[] {
                        customerId, customerAddress, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_ApplyInvoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable Receipt_ApplyInvoice(System.Data.DataTable dt, string addressUserNo) {
            object[] results = this.Invoke("Receipt_ApplyInvoice", new object[] {
                        dt, addressUserNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_GetDelivery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable Receipt_GetDelivery(string receiptId) {
            object[] results = this.Invoke("Receipt_GetDelivery", new object[] {
                        receiptId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delivery_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Delivery_Query(string deliveryId, string bDate, string eDate, string customerId, string customerAddress, string isPrint) {
            object[] results = this.Invoke("Delivery_Query", new object[] {
                        deliveryId, bDate, eDate, customerId, customerAddress, isPrint});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delivery_QueryByDeliveryId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Delivery_QueryByDeliveryId(string deliveryId) {
            object[] results = this.Invoke("Delivery_QueryByDeliveryId", new object[] {
                        deliveryId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delivery_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Delivery_Add(System.Data.DataSet ds) {
            object[] results = this.Invoke("Delivery_Add", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delivery_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Delivery_Update(System.Data.DataSet ds) {
            this.Invoke("Delivery_Update", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delivery_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Delivery_Delete(string deliveryId) {
            this.Invoke("Delivery_Delete", new object[] {
                        deliveryId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delivery_UpdatePrint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Delivery_UpdatePrint(string deliveryId) {
            this.Invoke("Delivery_UpdatePrint", new object[] {
                        deliveryId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delivery_UpdatePrintId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Delivery_UpdatePrintId(string deliveryId, string printDeliveryId) {
            this.Invoke("Delivery_UpdatePrintId", new object[] {
                        deliveryId, printDeliveryId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryGoodsStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryGoodsStock(string customerId, string customerAddress, string productName) {
            object[] results = this.Invoke("QueryGoodsStock", new object[] {
                        customerId, customerAddress, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckGoodsStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckGoodsStock(string customerId, string customerAddress, System.Data.DataTable dt, string billDate, string billId) {
            object[] results = this.Invoke("CheckGoodsStock", new object[] {
                        customerId, customerAddress, dt, billDate, billId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SelProduct(string customerId, string customerAddress, string billDate) {
            object[] results = this.Invoke("SelProduct", new object[] {
                        customerId, customerAddress, billDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelCustomerWeekMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SelCustomerWeekMenu(string customerId, string customerAddress, string menuDate) {
            object[] results = this.Invoke("SelCustomerWeekMenu", new object[] {
                        customerId, customerAddress, menuDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWeekMenuProductQuantity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetWeekMenuProductQuantity(string weekMenuId, string dayOfWeek, string aMeal, string menuDate) {
            object[] results = this.Invoke("GetWeekMenuProductQuantity", new object[] {
                        weekMenuId, dayOfWeek, aMeal, menuDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaiZhang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTaiZhang(string customerId, string customerAddress, string bDate, string eDate, string productName) {
            object[] results = this.Invoke("GetTaiZhang", new object[] {
                        customerId, customerAddress, bDate, eDate, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaiZhangDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTaiZhangDetail(string customerId, string customerAddress, string bDate, string eDate, string productName, decimal quantity, decimal amount) {
            object[] results = this.Invoke("GetTaiZhangDetail", new object[] {
                        customerId, customerAddress, bDate, eDate, productName, quantity, amount});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBangdingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBangdingData(string customerId, string customerAddress, string productName) {
            object[] results = this.Invoke("GetBangdingData", new object[] {
                        customerId, customerAddress, productName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastTaiZhang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetLastTaiZhang(string customerId, string customerAddress, string productName) {
            object[] results = this.Invoke("GetLastTaiZhang", new object[] {
                        customerId, customerAddress, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptStockQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RptStockQuery(string customerId, string customerAddress, string productName) {
            object[] results = this.Invoke("RptStockQuery", new object[] {
                        customerId, customerAddress, productName});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryDeliverySum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryDeliverySum(string customerId, string customerAddress, string bDate, string eDate) {
            object[] results = this.Invoke("QueryDeliverySum", new object[] {
                        customerId, customerAddress, bDate, eDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryDeliveryDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryDeliveryDetail(string customerId, string customerAddress, string date, string category) {
            object[] results = this.Invoke("QueryDeliveryDetail", new object[] {
                        customerId, customerAddress, date, category});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryMonthJCC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryMonthJCC(string customerId, string customerAddress, string bDate, string eDate) {
            object[] results = this.Invoke("QueryMonthJCC", new object[] {
                        customerId, customerAddress, bDate, eDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryMonthJCCDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryMonthJCCDetail(string customerId, string customerAddress, string bDate, string eDate, string type, string productName, string productDesc, string grade, string companyName, string unit) {
            object[] results = this.Invoke("QueryMonthJCCDetail", new object[] {
                        customerId, customerAddress, bDate, eDate, type, productName, productDesc, grade, companyName, unit});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryPublicMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet QueryPublicMenu(string customerId, string customerAddress, string weekMenuId) {
            object[] results = this.Invoke("QueryPublicMenu", new object[] {
                        customerId, customerAddress, weekMenuId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryDayDelivery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryDayDelivery(string customerId, string customerAddress, string bDate, string eDate) {
            object[] results = this.Invoke("QueryDayDelivery", new object[] {
                        customerId, customerAddress, bDate, eDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryPurchasePlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet QueryPurchasePlan(string weekNo) {
            object[] results = this.Invoke("QueryPurchasePlan", new object[] {
                        weekNo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptProductCheck_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RptProductCheck_Query(string customerId, string customerAddress, string bDate, string eDate) {
            object[] results = this.Invoke("RptProductCheck_Query", new object[] {
                        customerId, customerAddress, bDate, eDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptProductCheckDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RptProductCheckDetail(string customerId, string customerAddress, string bDate, string eDate, string type, string category, string purchaseType) {
            object[] results = this.Invoke("RptProductCheckDetail", new object[] {
                        customerId, customerAddress, bDate, eDate, type, category, purchaseType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryReceiptSum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryReceiptSum(string customerId, string customerAddress, string bDate, string eDate) {
            object[] results = this.Invoke("QueryReceiptSum", new object[] {
                        customerId, customerAddress, bDate, eDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryReceiptSumDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable QueryReceiptSumDetail(string customerId, string customerAddress, string date, string category) {
            object[] results = this.Invoke("QueryReceiptSumDetail", new object[] {
                        customerId, customerAddress, date, category});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RptProductIO_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable RptProductIO_Query(string customerId, string customerAddress, string productName, string bDate, string eDate) {
            object[] results = this.Invoke("RptProductIO_Query", new object[] {
                        customerId, customerAddress, productName, bDate, eDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerUser_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerUser_Query(string customerId, string customerAddress) {
            object[] results = this.Invoke("CustomerUser_Query", new object[] {
                        customerId, customerAddress});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerUser_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerUser_Delete(string customerUserId) {
            this.Invoke("CustomerUser_Delete", new object[] {
                        customerUserId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysLog_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SysLog_Query(string customerId, string bDate, string eDate, string moduleName, string operation) {
            object[] results = this.Invoke("SysLog_Query", new object[] {
                        customerId, bDate, eDate, moduleName, operation});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysLog_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SysLog_Add(System.Data.DataTable dt) {
            this.Invoke("SysLog_Add", new object[] {
                        dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysLog_InitData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SysLog_InitData() {
            object[] results = this.Invoke("SysLog_InitData", new object[] {});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnitConver_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable UnitConver_Query(string productName, string customerId, string customerAddress) {
            object[] results = this.Invoke("UnitConver_Query", new object[] {
                        productName, customerId, customerAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnitConver_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnitConver_Save(System.Data.DataTable dt, string customerId, string customerAddress, string productName) {
            this.Invoke("UnitConver_Save", new object[] {
                        dt, customerId, customerAddress, productName});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnitConver_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UnitConver_Delete(System.Data.DataTable dt, string customerId, string customerAddress) {
            this.Invoke("UnitConver_Delete", new object[] {
                        dt, customerId, customerAddress});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerMenu_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerMenu_Query(string menuName, string customerId, string customerAddress) {
            object[] results = this.Invoke("CustomerMenu_Query", new object[] {
                        menuName, customerId, customerAddress});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerLogin(string userNo, string sign) {
            object[] results = this.Invoke("CustomerLogin", new object[] {
                        userNo, sign});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerUser_QueryById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerUser_QueryById(string customerUserId) {
            object[] results = this.Invoke("CustomerUser_QueryById", new object[] {
                        customerUserId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerUser_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerUser_Add(System.Data.DataSet ds) {
            object[] results = this.Invoke("CustomerUser_Add", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerUser_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerUser_Update(System.Data.DataSet ds) {
            object[] results = this.Invoke("CustomerUser_Update", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnitConver_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UnitConver_Add(System.Data.DataTable dt) {
            object[] results = this.Invoke("UnitConver_Add", new object[] {
                        dt});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelUnitConver_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable DelUnitConver_Query(string customerId, string customerAddress) {
            object[] results = this.Invoke("DelUnitConver_Query", new object[] {
                        customerId, customerAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelUnitConver_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DelUnitConver_Delete(System.Data.DataTable dt, string customerId, string customerAddress) {
            this.Invoke("DelUnitConver_Delete", new object[] {
                        dt, customerId, customerAddress});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerCategory_GetCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CustomerCategory_GetCategory(string customerId) {
            object[] results = this.Invoke("CustomerCategory_GetCategory", new object[] {
                        customerId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerCategory_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerCategory_Update(string customerId, string productName, string category, string userName) {
            this.Invoke("CustomerCategory_Update", new object[] {
                        customerId, productName, category, userName});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LeadingGroup_Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LeadingGroup_Query(string customerId, string customerAddress) {
            object[] results = this.Invoke("LeadingGroup_Query", new object[] {
                        customerId, customerAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LeadingGroup_QueryById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LeadingGroup_QueryById(string id) {
            object[] results = this.Invoke("LeadingGroup_QueryById", new object[] {
                        id});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LeadingGroup_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LeadingGroup_Add(System.Data.DataTable dt) {
            this.Invoke("LeadingGroup_Add", new object[] {
                        dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LeadingGroup_Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LeadingGroup_Update(System.Data.DataTable dt) {
            this.Invoke("LeadingGroup_Update", new object[] {
                        dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LeadingGroup_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LeadingGroup_Delete(string id) {
            this.Invoke("LeadingGroup_Delete", new object[] {
                        id});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Receipt_CheckPrintId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Receipt_CheckPrintId(string customerId, string receiptId, string purchaseId) {
            object[] results = this.Invoke("Receipt_CheckPrintId", new object[] {
                        customerId, receiptId, purchaseId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApplyModify_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApplyModify_Add(System.Data.DataTable dt) {
            this.Invoke("ApplyModify_Add", new object[] {
                        dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BillPrintNum_Add(System.Data.DataTable dt) {
            this.Invoke("BillPrintNum_Add", new object[] {
                        dt});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_CheckDouble", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BillPrintNum_CheckDouble(string customerId, string customerAddress, string billType, int startNum, int endNum) {
            object[] results = this.Invoke("BillPrintNum_CheckDouble", new object[] {
                        customerId, customerAddress, billType, startNum, endNum});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_GetNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BillPrintNum_GetNum(string customerId, string customerAddress, string billType) {
            object[] results = this.Invoke("BillPrintNum_GetNum", new object[] {
                        customerId, customerAddress, billType});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_GetUseNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable BillPrintNum_GetUseNum(string customerId, string customerAddress, string billType) {
            object[] results = this.Invoke("BillPrintNum_GetUseNum", new object[] {
                        customerId, customerAddress, billType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ApiSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BillPrintNum_GetDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable BillPrintNum_GetDetail(string id, string type) {
            object[] results = this.Invoke("BillPrintNum_GetDetail", new object[] {
                        id, type});
            return ((System.Data.DataTable)(results[0]));
        }
    }
}

namespace EvnoLin {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class ApiSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserNo;
        
        /// <remarks/>
        public string UserPwd;
    }
    
    public delegate void EInvoiceApi_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void EInvoiceApi_UpdateDownloadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerMenu_QueryByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerMenu_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerMenu_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCustomerMenuBaseDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerMenu_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetMenuListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetProductPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerWeekMenu_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerWeekMenu_QueryByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerWeekMenu_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerWeekMenu_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerWeekMenu_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveCustomerMenuForWeekCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void MenuBudget_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void MenuBudge_PrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOptionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddOptionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOptionByNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_QueryByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_BangdingDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_GetLastProductCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void PurchasePlan_SubmitOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReceiptPrintLable_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReceiptPrintLable_QueryByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReceiptPrintLable_UpdatePrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReceiptLog_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReceiptLog_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReceiptLog_ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetWholesalerByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateWholesalerPwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_QueryByWholesalerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReceiptPrintLable_QueryByWholesalerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeadingGroup_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeadingGroup_QueryByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeadingGroup_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeadingGroup_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LeadingGroup_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyAutoPrint_IsAutoPrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyAutoPrint_GetReceiptToPrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyAutoPrint_InsertPrintRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyCost_QueryByPrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyCost_GetCostsPrintDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyCost_UpdatePrintStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Losses_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Losses_QueryByLossesIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Losses_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Losses_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Losses_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptMaterial_UpdatePriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptMaterial_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptMaterial_UpdateMaterialCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptMaterial_GetProductNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyChecked_GetSupplyInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyChecked_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyTaiZhang_GetTaiZhangCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SupplyTaiZhang_GetTaiZhangDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerCategory_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerCategory_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerCategory_HasCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerCategory_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerCategory_GetCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_QueryByWholesalerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_PrintUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_CheckDoubleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_GetNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_GetDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_SetIsEnableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_GetUseNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BillPrintNum_PrevPrintCheckCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_QueryByBalanceIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_ReCheckCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_GetStockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_GetDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void StockBalance_SetDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SelectData_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetDateTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetEmptyTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetExportDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetBillMaxIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSupplyByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCustomerByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCustomerPwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSupplyPwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Purchase_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Purchase_QueryByPurchaseIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Purchase_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Purchase_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Purchase_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPurchaseBaseDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Purchase_UpdatePrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryCustomerBySupplyIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_QueryByPurchaseIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetReceiptBaseDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetReceiptBaseDataBySupplyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetReceiptBaseDataByProductCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_UpdatePrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_CheckCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_UpdatePurchaseIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_CheckPrintIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_GetLastRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_GetLastRecordBySupplyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_GetLastProductCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_ImportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_ApplyInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_UpdateProductPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Receipt_GetDeliveryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_QueryByDeliveryIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_UpdatePrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_UpdatePrintIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryGoodsStockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CheckGoodsStockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Delivery_CheckPrintIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SelProductCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SelCustomerWeekMenuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetWeekMenuProductQuantityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ApplyModify_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetTaiZhangCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetTaiZhangDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetBangdingDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddTaiZhangCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetLastTaiZhangCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptStockQueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryDeliverySumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryDeliveryDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryMonthJCCCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryMonthJCCDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryPublicMenuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryDayDeliveryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryPurchasePlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptProductCheck_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptProductCheckDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryReceiptSumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void QueryReceiptSumDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RptProductIO_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerUser_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerUser_QueryByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerUser_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerUser_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerUser_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SysLog_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SysLog_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SysLog_ClearCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SysLog_InitDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UnitConver_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UnitConver_SaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UnitConver_AddCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UnitConver_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DelUnitConver_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DelUnitConver_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomerMenu_QueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

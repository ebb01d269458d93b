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
    }
}

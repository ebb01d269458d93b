namespace EvnoLin {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class APIService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These are completion events of the asynchronous call pattern. Each fires only for a call
        /// started asynchronously, so synchronous calls like the ones the forms make raise none. A
        /// handler added twice runs twice per completion.
        /// </summary>
        public event StockBalance_AddCompletedEventHandler StockBalance_AddCompleted;
        
        public event StockBalance_DeleteCompletedEventHandler StockBalance_DeleteCompleted;
        
        public event StockBalance_UpdateCompletedEventHandler StockBalance_UpdateCompleted;
        
        public event StockBalance_ReCheckCompletedEventHandler StockBalance_ReCheckCompleted;
        
        public event StockBalance_GetStockCompletedEventHandler StockBalance_GetStockCompleted;
        
        public event StockBalance_GetDateCompletedEventHandler StockBalance_GetDateCompleted;
        
        public event StockBalance_SetDateCompletedEventHandler StockBalance_SetDateCompleted;
        
        /// <summary>
        /// GetEmptyTable supplies the column layout that SysLogHelper and frmApplyModify fill by
        /// column name, so renamed columns break those writers. GetDateTime supplies the service
        /// time they store instead of the local clock.
        /// </summary>
        public event SelectData_QueryCompletedEventHandler SelectData_QueryCompleted;

        public event GetDateTimeCompletedEventHandler GetDateTimeCompleted;
        
        public event GetEmptyTableCompletedEventHandler GetEmptyTableCompleted;
        
        public event GetExportDataCompletedEventHandler GetExportDataCompleted;
        
        public event GetBillMaxIdCompletedEventHandler GetBillMaxIdCompleted;
        
        public event GetSupplyByIdCompletedEventHandler GetSupplyByIdCompleted;
        
        public event CustomerLoginCompletedEventHandler CustomerLoginCompleted;
        
        public event GetCustomerByIdCompletedEventHandler GetCustomerByIdCompleted;
        
        public event UpdateCustomerPwdCompletedEventHandler UpdateCustomerPwdCompleted;
        
        public event UpdateSupplyPwdCompletedEventHandler UpdateSupplyPwdCompleted;
        
        public event Purchase_QueryCompletedEventHandler Purchase_QueryCompleted;
        
        public event Purchase_QueryByPurchaseIdCompletedEventHandler Purchase_QueryByPurchaseIdCompleted;
        
        public event Purchase_AddCompletedEventHandler Purchase_AddCompleted;
        
        public event Purchase_UpdateCompletedEventHandler Purchase_UpdateCompleted;
        
        public event Purchase_DeleteCompletedEventHandler Purchase_DeleteCompleted;
        
        public event GetPurchaseBaseDataCompletedEventHandler GetPurchaseBaseDataCompleted;
        
        public event Purchase_UpdatePrintCompletedEventHandler Purchase_UpdatePrintCompleted;
        
        public event QueryCustomerBySupplyIdCompletedEventHandler QueryCustomerBySupplyIdCompleted;
        
        /// <summary>
        /// frmPurchaseId calls Receipt_CheckPrintId and then Receipt_UpdatePurchaseId
        /// synchronously, checking a number before saving it, so changes to either method's meaning
        /// affect that order.
        /// </summary>
        public event Receipt_QueryCompletedEventHandler Receipt_QueryCompleted;
        
        public event Receipt_QueryByPurchaseIdCompletedEventHandler Receipt_QueryByPurchaseIdCompleted;
        
        public event Receipt_AddCompletedEventHandler Receipt_AddCompleted;
        
        public event Receipt_UpdateCompletedEventHandler Receipt_UpdateCompleted;
        
        public event Receipt_DeleteCompletedEventHandler Receipt_DeleteCompleted;
        
        public event GetReceiptBaseDataCompletedEventHandler GetReceiptBaseDataCompleted;
        
        public event GetReceiptBaseDataBySupplyCompletedEventHandler GetReceiptBaseDataBySupplyCompleted;
        
        public event GetReceiptBaseDataByProductCompletedEventHandler GetReceiptBaseDataByProductCompleted;
        
        public event Receipt_UpdatePrintCompletedEventHandler Receipt_UpdatePrintCompleted;
        
        public event Receipt_CheckCompletedEventHandler Receipt_CheckCompleted;
        
        public event Receipt_UpdatePurchaseIdCompletedEventHandler Receipt_UpdatePurchaseIdCompleted;
        
        public event Receipt_CheckPrintIdCompletedEventHandler Receipt_CheckPrintIdCompleted;
        
        public event Receipt_GetLastRecordCompletedEventHandler Receipt_GetLastRecordCompleted;
        
        public event Receipt_GetLastRecordBySupplyCompletedEventHandler Receipt_GetLastRecordBySupplyCompleted;
        
        public event Receipt_GetLastProductCompletedEventHandler Receipt_GetLastProductCompleted;
        
        public event Receipt_ImportCompletedEventHandler Receipt_ImportCompleted;
        
        public event Receipt_ApplyInvoiceCompletedEventHandler Receipt_ApplyInvoiceCompleted;
        
        public event Receipt_UpdateProductPriceCompletedEventHandler Receipt_UpdateProductPriceCompleted;
        
        public event Receipt_GetDeliveryCompletedEventHandler Receipt_GetDeliveryCompleted;
        
        /// <summary>
        /// frmPurchaseId saves a delivery number through Delivery_UpdatePrintId and checks
        /// duplicates only for receipts.
        /// </summary>
        public event Delivery_QueryCompletedEventHandler Delivery_QueryCompleted;
        
        public event Delivery_QueryByDeliveryIdCompletedEventHandler Delivery_QueryByDeliveryIdCompleted;
        
        public event Delivery_AddCompletedEventHandler Delivery_AddCompleted;
        
        public event Delivery_UpdateCompletedEventHandler Delivery_UpdateCompleted;
        
        public event Delivery_DeleteCompletedEventHandler Delivery_DeleteCompleted;
        
        public event Delivery_UpdatePrintCompletedEventHandler Delivery_UpdatePrintCompleted;
        
        public event Delivery_UpdatePrintIdCompletedEventHandler Delivery_UpdatePrintIdCompleted;
        
        public event QueryGoodsStockCompletedEventHandler QueryGoodsStockCompleted;
        
        public event CheckGoodsStockCompletedEventHandler CheckGoodsStockCompleted;
        
        public event Delivery_CheckPrintIdCompletedEventHandler Delivery_CheckPrintIdCompleted;
        public event SelProductCompletedEventHandler SelProductCompleted;
        
        public event SelCustomerWeekMenuCompletedEventHandler SelCustomerWeekMenuCompleted;
        
        public event GetWeekMenuProductQuantityCompletedEventHandler GetWeekMenuProductQuantityCompleted;
        
        /// <summary>
        /// ApplyModify_Add receives the one-row table built in frmApplyModify, with IsHandled false
        /// when sent.
        /// </summary>
        public event ApplyModify_AddCompletedEventHandler ApplyModify_AddCompleted;
        
        public event GetTaiZhangCompletedEventHandler GetTaiZhangCompleted;
        
        public event GetTaiZhangDetailCompletedEventHandler GetTaiZhangDetailCompleted;
        
        public event GetBangdingDataCompletedEventHandler GetBangdingDataCompleted;
        
        public event AddTaiZhangCompletedEventHandler AddTaiZhangCompleted;
        
        public event GetLastTaiZhangCompletedEventHandler GetLastTaiZhangCompleted;
        
        /// <summary>
        /// Results of these queries arrive only through the event arguments. Subscribe before
        /// starting the call, because a handler added after completion never sees that result.
        /// </summary>
        public event RptStockQueryCompletedEventHandler RptStockQueryCompleted;
        
        public event QueryDeliverySumCompletedEventHandler QueryDeliverySumCompleted;
        
        public event QueryDeliveryDetailCompletedEventHandler QueryDeliveryDetailCompleted;
        
        public event QueryMonthJCCCompletedEventHandler QueryMonthJCCCompleted;
        
        public event QueryMonthJCCDetailCompletedEventHandler QueryMonthJCCDetailCompleted;
        
        public event QueryPublicMenuCompletedEventHandler QueryPublicMenuCompleted;
        
        public event QueryDayDeliveryCompletedEventHandler QueryDayDeliveryCompleted;
        
        public event QueryPurchasePlanCompletedEventHandler QueryPurchasePlanCompleted;
        
        public event RptProductCheck_QueryCompletedEventHandler RptProductCheck_QueryCompleted;
    }
}

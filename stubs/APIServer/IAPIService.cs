// Part of the stand-in for the server behind APIService.asmx.
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace APIServer;

/// <summary>The operations of APIService.asmx that the client calls, with its names and parameters.</summary>
[ServiceContract(Namespace = "http://tempuri.org/")]
[XmlSerializerFormat]
public interface IAPIService
{
    // Start, login and helpers shared by every screen
    [OperationContract(Action = "http://tempuri.org/CustomerLogin")]
    [return: XmlElement("CustomerLoginResult")]
    DataSet CustomerLogin(string userNo, string sign);

    [OperationContract(Action = "http://tempuri.org/SelectData_Query")]
    DataTable SelectData_Query(string tbName, string fields, string filter);

    [OperationContract(Action = "http://tempuri.org/GetEmptyTable")]
    DataTable GetEmptyTable(string tbName);

    [OperationContract(Action = "http://tempuri.org/GetDateTime")]
    DateTime GetDateTime();

    [OperationContract(Action = "http://tempuri.org/ReceiptLog_Query")]
    DataTable ReceiptLog_Query(string receiptId, string customerId, string customerAddress, int supplyIsRead, int customerIsRead, string supplyId, string bDate, string eDate);

    [OperationContract(Action = "http://tempuri.org/ReceiptLog_Clear")]
    void ReceiptLog_Clear(string customerId, string supplyId, string receiptId);

    // Accounts and settings
    [OperationContract(Action = "http://tempuri.org/CustomerUser_Query")]
    [return: XmlElement("CustomerUser_QueryResult")]
    DataSet CustomerUser_Query(string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/SysLog_InitData")]
    [return: XmlElement("SysLog_InitDataResult")]
    DataSet SysLog_InitData();

    [OperationContract(Action = "http://tempuri.org/GetOptions")]
    DataTable GetOptions(string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/GetOptionByName")]
    string GetOptionByName(string customerId, string customerAddress, string name);

    [OperationContract(Action = "http://tempuri.org/UnitConver_Query")]
    DataTable UnitConver_Query(string productName, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/UpdateCustomerPwd")]
    string UpdateCustomerPwd(string userNo, string oldPwd, string newPwd, bool isMain);

    [OperationContract(Action = "http://tempuri.org/CustomerUser_QueryById")]
    [return: XmlElement("CustomerUser_QueryByIdResult")]
    DataSet CustomerUser_QueryById(string customerUserId);

    [OperationContract(Action = "http://tempuri.org/CustomerUser_Add")]
    string CustomerUser_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/CustomerUser_Update")]
    string CustomerUser_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/CustomerUser_Delete")]
    void CustomerUser_Delete(string customerUserId);

    [OperationContract(Action = "http://tempuri.org/SysLog_Add")]
    void SysLog_Add(DataTable dt);

    [OperationContract(Action = "http://tempuri.org/SysLog_Query")]
    DataTable SysLog_Query(string customerId, string bDate, string eDate, string moduleName, string operation);

    [OperationContract(Action = "http://tempuri.org/AddOptions")]
    void AddOptions(string customerId, string customerAddress, DataTable dt);

    [OperationContract(Action = "http://tempuri.org/UnitConver_Save")]
    void UnitConver_Save(DataTable dt, string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/UnitConver_Add")]
    string UnitConver_Add(DataTable dt);

    [OperationContract(Action = "http://tempuri.org/UnitConver_Delete")]
    void UnitConver_Delete(DataTable dt, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/DelUnitConver_Query")]
    DataTable DelUnitConver_Query(string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/DelUnitConver_Delete")]
    void DelUnitConver_Delete(DataTable dt, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/CustomerCategory_Query")]
    DataTable CustomerCategory_Query(string customerId, string productName);

    [OperationContract(Action = "http://tempuri.org/CustomerCategory_GetCategory")]
    DataTable CustomerCategory_GetCategory(string customerId);

    [OperationContract(Action = "http://tempuri.org/CustomerCategory_Update")]
    void CustomerCategory_Update(string customerId, string productName, string category, string userName);

    [OperationContract(Action = "http://tempuri.org/LeadingGroup_Query")]
    DataTable LeadingGroup_Query(string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/LeadingGroup_QueryById")]
    DataTable LeadingGroup_QueryById(string id);

    [OperationContract(Action = "http://tempuri.org/LeadingGroup_Add")]
    void LeadingGroup_Add(DataTable dt);

    [OperationContract(Action = "http://tempuri.org/LeadingGroup_Update")]
    void LeadingGroup_Update(DataTable dt);

    [OperationContract(Action = "http://tempuri.org/LeadingGroup_Delete")]
    void LeadingGroup_Delete(string id);

    // Purchase receipts
    [OperationContract(Action = "http://tempuri.org/Receipt_Query")]
    [return: XmlElement("Receipt_QueryResult")]
    DataSet Receipt_Query(string purchaseId, string bDate, string eDate, string customerId, string customerAddress, string supplyId, string status, string isPrint, string wholesalerId, bool isCustomer);

    [OperationContract(Action = "http://tempuri.org/Receipt_QueryByPurchaseId")]
    [return: XmlElement("Receipt_QueryByPurchaseIdResult")]
    DataSet Receipt_QueryByPurchaseId(string receiptId);

    [OperationContract(Action = "http://tempuri.org/GetBillMaxId")]
    string GetBillMaxId(string tbName, string fieldName, string prefix);

    [OperationContract(Action = "http://tempuri.org/GetCustomerById")]
    DataTable GetCustomerById(string customerId);

    [OperationContract(Action = "http://tempuri.org/Receipt_Add")]
    string Receipt_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/Receipt_Update")]
    void Receipt_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/Receipt_Delete")]
    void Receipt_Delete(string receiptId);

    [OperationContract(Action = "http://tempuri.org/Receipt_Check")]
    void Receipt_Check(string receiptId);

    [OperationContract(Action = "http://tempuri.org/Receipt_UpdatePrint")]
    void Receipt_UpdatePrint(string receiptId);

    [OperationContract(Action = "http://tempuri.org/Receipt_UpdatePurchaseId")]
    void Receipt_UpdatePurchaseId(string receiptId, string purchaseId);

    [OperationContract(Action = "http://tempuri.org/Receipt_CheckPrintId")]
    int Receipt_CheckPrintId(string customerId, string receiptId, string purchaseId);

    [OperationContract(Action = "http://tempuri.org/Receipt_ApplyInvoice")]
    DataTable Receipt_ApplyInvoice(DataTable dt, string addressUserNo);

    [OperationContract(Action = "http://tempuri.org/GetExportData")]
    DataTable GetExportData(string exportName, DataTable dt);

    [OperationContract(Action = "http://tempuri.org/Receipt_GetDelivery")]
    DataTable Receipt_GetDelivery(string receiptId);

    [OperationContract(Action = "http://tempuri.org/GetReceiptBaseData")]
    [return: XmlElement("GetReceiptBaseDataResult")]
    DataSet GetReceiptBaseData(string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/GetReceiptBaseDataBySupply")]
    [return: XmlElement("GetReceiptBaseDataBySupplyResult")]
    DataSet GetReceiptBaseDataBySupply(string supplyId, string customerId);

    [OperationContract(Action = "http://tempuri.org/GetReceiptBaseDataByProduct")]
    [return: XmlElement("GetReceiptBaseDataByProductResult")]
    DataSet GetReceiptBaseDataByProduct(string supplyId, string customerId, string productName);

    [OperationContract(Action = "http://tempuri.org/Receipt_GetLastRecord")]
    DataTable Receipt_GetLastRecord(string customerId, string supplyId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/Receipt_GetLastProduct")]
    DataTable Receipt_GetLastProduct(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/ReceiptLog_Add")]
    void ReceiptLog_Add(DataTable dt);

    [OperationContract(Action = "http://tempuri.org/ApplyModify_Add")]
    void ApplyModify_Add(DataTable dt);

    [OperationContract(Action = "http://tempuri.org/SupplyChecked_GetSupplyInfo")]
    DataTable SupplyChecked_GetSupplyInfo(string certificateNo);

    [OperationContract(Action = "http://tempuri.org/SupplyChecked_Add")]
    void SupplyChecked_Add(DataTable dt);

    // Issue notes
    [OperationContract(Action = "http://tempuri.org/Delivery_Query")]
    [return: XmlElement("Delivery_QueryResult")]
    DataSet Delivery_Query(string deliveryId, string bDate, string eDate, string customerId, string customerAddress, string isPrint);

    [OperationContract(Action = "http://tempuri.org/Delivery_QueryByDeliveryId")]
    [return: XmlElement("Delivery_QueryByDeliveryIdResult")]
    DataSet Delivery_QueryByDeliveryId(string deliveryId);

    [OperationContract(Action = "http://tempuri.org/Delivery_Add")]
    string Delivery_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/Delivery_Update")]
    void Delivery_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/Delivery_Delete")]
    void Delivery_Delete(string deliveryId);

    [OperationContract(Action = "http://tempuri.org/Delivery_UpdatePrint")]
    void Delivery_UpdatePrint(string deliveryId);

    [OperationContract(Action = "http://tempuri.org/Delivery_UpdatePrintId")]
    void Delivery_UpdatePrintId(string deliveryId, string printDeliveryId);

    [OperationContract(Action = "http://tempuri.org/SelProduct")]
    DataTable SelProduct(string customerId, string customerAddress, string billDate);

    [OperationContract(Action = "http://tempuri.org/CheckGoodsStock")]
    DataTable CheckGoodsStock(string customerId, string customerAddress, DataTable dt, string billDate, string billId);

    [OperationContract(Action = "http://tempuri.org/SelCustomerWeekMenu")]
    DataTable SelCustomerWeekMenu(string customerId, string customerAddress, string menuDate);

    [OperationContract(Action = "http://tempuri.org/GetWeekMenuProductQuantity")]
    DataTable GetWeekMenuProductQuantity(string weekMenuId, string dayOfWeek, string aMeal, string menuDate);

    // Stock
    [OperationContract(Action = "http://tempuri.org/RptStockQuery")]
    DataTable RptStockQuery(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/Losses_Query")]
    [return: XmlElement("Losses_QueryResult")]
    DataSet Losses_Query(string lossesId, string bDate, string eDate, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/Losses_QueryByLossesId")]
    [return: XmlElement("Losses_QueryByLossesIdResult")]
    DataSet Losses_QueryByLossesId(string lossesId);

    [OperationContract(Action = "http://tempuri.org/Losses_Add")]
    string Losses_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/Losses_Update")]
    void Losses_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/Losses_Delete")]
    void Losses_Delete(string lossesId);

    [OperationContract(Action = "http://tempuri.org/StockBalance_Query")]
    [return: XmlElement("StockBalance_QueryResult")]
    DataSet StockBalance_Query(string balanceId, string bDate, string eDate, string customerId, string customerAddress, string isReCheck);

    [OperationContract(Action = "http://tempuri.org/StockBalance_QueryByBalanceId")]
    [return: XmlElement("StockBalance_QueryByBalanceIdResult")]
    DataSet StockBalance_QueryByBalanceId(string balanceId);

    [OperationContract(Action = "http://tempuri.org/StockBalance_GetStock")]
    DataTable StockBalance_GetStock(string customerId, string customerAddress, string balanceDate);

    [OperationContract(Action = "http://tempuri.org/StockBalance_Add")]
    string StockBalance_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/StockBalance_Update")]
    void StockBalance_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/StockBalance_Delete")]
    void StockBalance_Delete(string balanceId);

    [OperationContract(Action = "http://tempuri.org/StockBalance_ReCheck")]
    void StockBalance_ReCheck(string balanceId);

    [OperationContract(Action = "http://tempuri.org/RptProductIO_Query")]
    DataTable RptProductIO_Query(string customerId, string customerAddress, string productName, string bDate, string eDate);

    // Summaries of receipts and notes
    [OperationContract(Action = "http://tempuri.org/QueryReceiptSum")]
    DataTable QueryReceiptSum(string customerId, string customerAddress, string bDate, string eDate);

    [OperationContract(Action = "http://tempuri.org/QueryReceiptSumDetail")]
    DataTable QueryReceiptSumDetail(string customerId, string customerAddress, string date, string category);

    [OperationContract(Action = "http://tempuri.org/QueryDeliverySum")]
    DataTable QueryDeliverySum(string customerId, string customerAddress, string bDate, string eDate);

    [OperationContract(Action = "http://tempuri.org/QueryDeliveryDetail")]
    DataTable QueryDeliveryDetail(string customerId, string customerAddress, string date, string category);

    [OperationContract(Action = "http://tempuri.org/QueryDayDelivery")]
    DataTable QueryDayDelivery(string customerId, string customerAddress, string bDate, string eDate);

    // Dishes and menus
    [OperationContract(Action = "http://tempuri.org/CustomerMenu_Query")]
    [return: XmlElement("CustomerMenu_QueryResult")]
    DataSet CustomerMenu_Query(string menuName, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/RptMaterial_UpdatePrice")]
    void RptMaterial_UpdatePrice(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/RptMaterial_Query")]
    DataTable RptMaterial_Query(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/GetCustomerMenuBaseData")]
    DataTable GetCustomerMenuBaseData(string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/RptMaterial_GetProductName")]
    DataTable RptMaterial_GetProductName(string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/GetProductPrice")]
    DataTable GetProductPrice(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/RptMaterial_UpdateMaterial")]
    void RptMaterial_UpdateMaterial(string customerId, string customerAddress, string material, string productName);

    [OperationContract(Action = "http://tempuri.org/CustomerMenu_QueryById")]
    [return: XmlElement("CustomerMenu_QueryByIdResult")]
    DataSet CustomerMenu_QueryById(string id);

    [OperationContract(Action = "http://tempuri.org/CustomerMenu_Add")]
    void CustomerMenu_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/CustomerMenu_Update")]
    void CustomerMenu_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/CustomerMenu_Delete")]
    void CustomerMenu_Delete(string id);

    [OperationContract(Action = "http://tempuri.org/CustomerWeekMenu_QueryById")]
    [return: XmlElement("CustomerWeekMenu_QueryByIdResult")]
    DataSet CustomerWeekMenu_QueryById(string weekMenuId);

    [OperationContract(Action = "http://tempuri.org/CustomerWeekMenu_Add")]
    void CustomerWeekMenu_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/CustomerWeekMenu_Update")]
    void CustomerWeekMenu_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/CustomerWeekMenu_Delete")]
    void CustomerWeekMenu_Delete(string weekMenuId);

    [OperationContract(Action = "http://tempuri.org/SaveCustomerMenuForWeek")]
    void SaveCustomerMenuForWeek(string weekMenuId);

    [OperationContract(Action = "http://tempuri.org/GetTaiZhang")]
    DataTable GetTaiZhang(string customerId, string customerAddress, string bDate, string eDate, string productName);

    [OperationContract(Action = "http://tempuri.org/GetTaiZhangDetail")]
    DataTable GetTaiZhangDetail(string customerId, string customerAddress, string bDate, string eDate, string productName, decimal quantity, decimal amount);

    [OperationContract(Action = "http://tempuri.org/GetBangdingData")]
    [return: XmlElement("GetBangdingDataResult")]
    DataSet GetBangdingData(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/GetLastTaiZhang")]
    DataTable GetLastTaiZhang(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/QueryMonthJCC")]
    DataTable QueryMonthJCC(string customerId, string customerAddress, string bDate, string eDate);

    [OperationContract(Action = "http://tempuri.org/QueryMonthJCCDetail")]
    DataTable QueryMonthJCCDetail(string customerId, string customerAddress, string bDate, string eDate, string type, string productName, string productDesc, string grade, string companyName, string unit);

    [OperationContract(Action = "http://tempuri.org/MenuBudge_Print")]
    [return: XmlElement("MenuBudge_PrintResult")]
    DataSet MenuBudge_Print(string weekMenuId, string dayOfWeek, string aMeal);

    [OperationContract(Action = "http://tempuri.org/QueryPublicMenu")]
    [return: XmlElement("QueryPublicMenuResult")]
    DataSet QueryPublicMenu(string customerId, string customerAddress, string weekMenuId);

    [OperationContract(Action = "http://tempuri.org/CustomerWeekMenu_Query")]
    [return: XmlElement("CustomerWeekMenu_QueryResult")]
    DataSet CustomerWeekMenu_Query(string weekNo, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/MenuBudget_Query")]
    [return: XmlElement("MenuBudget_QueryResult")]
    DataSet MenuBudget_Query(string customerId, string customerAddress, string weekNo, string dayOfWeek);

    // Reports
    [OperationContract(Action = "http://tempuri.org/RptProductCheck_Query")]
    DataTable RptProductCheck_Query(string customerId, string customerAddress, string bDate, string eDate);

    [OperationContract(Action = "http://tempuri.org/RptProductCheckDetail")]
    DataTable RptProductCheckDetail(string customerId, string customerAddress, string bDate, string eDate, string type, string category, string purchaseType);

    [OperationContract(Action = "http://tempuri.org/PurchasePlan_QueryById")]
    [return: XmlElement("PurchasePlan_QueryByIdResult")]
    DataSet PurchasePlan_QueryById(string weekMenuId);

    [OperationContract(Action = "http://tempuri.org/PurchasePlan_BangdingData")]
    DataTable PurchasePlan_BangdingData(string weekMenuId);

    [OperationContract(Action = "http://tempuri.org/PurchasePlan_Add")]
    void PurchasePlan_Add(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/PurchasePlan_Update")]
    void PurchasePlan_Update(XmlDataSet ds);

    [OperationContract(Action = "http://tempuri.org/PurchasePlan_Delete")]
    void PurchasePlan_Delete(string weekMenuId);

    [OperationContract(Action = "http://tempuri.org/PurchasePlan_SubmitOrder")]
    DataTable PurchasePlan_SubmitOrder(DataTable dt, string addressUserNo);

    [OperationContract(Action = "http://tempuri.org/QueryPurchasePlan")]
    [return: XmlElement("QueryPurchasePlanResult")]
    DataSet QueryPurchasePlan(string weekNo);

    [OperationContract(Action = "http://tempuri.org/PurchasePlan_Query")]
    [return: XmlElement("PurchasePlan_QueryResult")]
    DataSet PurchasePlan_Query(string customerId, string customerAddress, string weekNo);

    // Bill number ranges
    [OperationContract(Action = "http://tempuri.org/BillPrintNum_Query")]
    DataTable BillPrintNum_Query(string billType, string customerId, string customerAddress, string supplyId);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_Add")]
    void BillPrintNum_Add(DataTable dt);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_CheckDouble")]
    int BillPrintNum_CheckDouble(string customerId, string customerAddress, string billType, int startNum, int endNum);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_GetNum")]
    int BillPrintNum_GetNum(string customerId, string customerAddress, string billType);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_GetUseNum")]
    DataTable BillPrintNum_GetUseNum(string customerId, string customerAddress, string billType);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_GetDetail")]
    DataTable BillPrintNum_GetDetail(string id, string type);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_SetIsEnable")]
    void BillPrintNum_SetIsEnable(string id, int isEnable);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_PrevPrintCheck")]
    int BillPrintNum_PrevPrintCheck(string customerId, string customerAddress, string billType);

    [OperationContract(Action = "http://tempuri.org/BillPrintNum_PrintUpdate")]
    void BillPrintNum_PrintUpdate(string id, string billId);
}

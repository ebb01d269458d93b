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

    // Purchase receipts
    [OperationContract(Action = "http://tempuri.org/Receipt_Query")]
    [return: XmlElement("Receipt_QueryResult")]
    DataSet Receipt_Query(string purchaseId, string bDate, string eDate, string customerId, string customerAddress, string supplyId, string status, string isPrint, string wholesalerId, bool isCustomer);

    // Issue notes
    [OperationContract(Action = "http://tempuri.org/Delivery_Query")]
    [return: XmlElement("Delivery_QueryResult")]
    DataSet Delivery_Query(string deliveryId, string bDate, string eDate, string customerId, string customerAddress, string isPrint);

    // Stock
    [OperationContract(Action = "http://tempuri.org/RptStockQuery")]
    DataTable RptStockQuery(string customerId, string customerAddress, string productName);

    // Dishes and menus
    [OperationContract(Action = "http://tempuri.org/CustomerMenu_Query")]
    [return: XmlElement("CustomerMenu_QueryResult")]
    DataSet CustomerMenu_Query(string menuName, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/RptMaterial_UpdatePrice")]
    void RptMaterial_UpdatePrice(string customerId, string customerAddress, string productName);

    [OperationContract(Action = "http://tempuri.org/CustomerWeekMenu_Query")]
    [return: XmlElement("CustomerWeekMenu_QueryResult")]
    DataSet CustomerWeekMenu_Query(string weekNo, string customerId, string customerAddress);

    [OperationContract(Action = "http://tempuri.org/MenuBudget_Query")]
    [return: XmlElement("MenuBudget_QueryResult")]
    DataSet MenuBudget_Query(string customerId, string customerAddress, string weekNo, string dayOfWeek);

    // Reports
    [OperationContract(Action = "http://tempuri.org/PurchasePlan_Query")]
    [return: XmlElement("PurchasePlan_QueryResult")]
    DataSet PurchasePlan_Query(string customerId, string customerAddress, string weekNo);
}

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
}

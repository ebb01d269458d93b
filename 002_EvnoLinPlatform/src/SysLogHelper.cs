/*
 * Builds a single system-log row from the current login and the given module, operation and
 * remark, then submits it through the caller's APIService.
 */
namespace EvnoLin.Platform
{
    /// <summary>
    /// 写系统日志：登录的客户、操作人（子账号记地址用户号）、模块、操作和说明
    /// </summary>
    public static class SysLogHelper
    {
        public static void Add(APIService svc, string moduleName, string operation, string remark)
        {
            // Takes the row layout from the service, so column names must match the "SysLog"
            // schema.
            System.Data.DataTable dtLog = svc.GetEmptyTable("SysLog");
            System.Data.DataRow drLog = dtLog.NewRow();
            drLog["CustomerId"] = LoginInfo.UserNo;
            drLog["CreateTime"] = svc.GetDateTime();
            // A main account logs its own user number. A sub-account logs its address user number.
            drLog["UserNo"] = LoginInfo.IsMain ? LoginInfo.UserNo : LoginInfo.AddressUserNo;
            drLog["UserName"] = LoginInfo.UserName;
            drLog["ModuleName"] = moduleName;
            drLog["Operation"] = operation;
            drLog["Remark"] = remark;
            dtLog.Rows.Add(drLog);
            svc.SysLog_Add(dtLog);
        }
    }
}

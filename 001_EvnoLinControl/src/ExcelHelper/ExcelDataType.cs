/*
 * Maps a .NET column type to the kind of Excel value it is written as, and ExportExcel2003 uses it
 * to decide which cells are written as text.
 */
using System;

namespace EvnoLin.ExcelHelper
{
    /// <summary>
    /// 数据在 Excel 中的类型
    /// </summary>
    public enum ExcelValueType
    {
        String,
        Number,
        DateTime,
        Boolean
    }

    /// <summary>
    /// ExcelDataType 类
    ///
    /// 类说明 数据列类型对应的 Excel 类型
    /// </summary>
    public class ExcelDataType
    {
        public static ExcelValueType GetExcelDataType(Type type)
        {
            // Unwraps Nullable<T>, so int? maps like int.
            type = Nullable.GetUnderlyingType(type) ?? type;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return ExcelValueType.Number;
                case TypeCode.DateTime:
                    return ExcelValueType.DateTime;
                case TypeCode.Boolean:
                    return ExcelValueType.Boolean;
                default:
                    // Every other type code, including unsigned integers, SByte, Char and Object,
                    // falls to String, so a uint column is written as text.
                    return ExcelValueType.String;
            }
        }
    }
}

/*
 * Checks that ZipService's compression and decompression calls hand back equivalent DataTable and
 * DataSet objects. A shared helper builds a two-row table with string, decimal and DateTime
 * columns. Each test compresses it, decompresses the result, then compares names, counts, column
 * types and cell values.
 */
using System;
using System.Data;
using EvnoLin.Platform;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>Job 46: ZipService's four public calls round-trip a DataTable and a DataSet.</summary>
    public class ZipServiceTests
    {
        /// <summary>
        /// Each call builds a fresh table, so the DataSet test can add two instances, since one
        /// DataTable cannot belong to two DataSets.
        /// </summary>
        static DataTable Table(string name)
        {
            var dt = new DataTable(name);
            dt.Columns.Add("ProductName", typeof(string));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("ReceiptDate", typeof(DateTime));
            // Non-ASCII text checks that characters survive the round trip.
            dt.Rows.Add("大米", 12.5m, new DateTime(2026, 3, 1));
            dt.Rows.Add("青菜", 3m, new DateTime(2026, 3, 2));
            return dt;
        }

        [Fact]
        public void DataTableRoundTrips()
        {
            DataTable back = ZipService.Decompress2DataTable(ZipService.CompressFromDataTable(Table("Receipt")));
            Assert.Equal("Receipt", back.TableName);
            Assert.Equal(2, back.Rows.Count);
            // Asserts the column type separately, because a value restored as another type would
            // not equal the decimal 12.5m.
            Assert.Equal(typeof(decimal), back.Columns["Quantity"].DataType);
            Assert.Equal(12.5m, back.Rows[0]["Quantity"]);
            Assert.Equal("青菜", back.Rows[1]["ProductName"]);
        }

        [Fact]
        public void DataSetRoundTrips()
        {
            var ds = new DataSet("Bills");
            ds.Tables.Add(Table("Receipt"));
            ds.Tables.Add(Table("Delivery"));
            DataSet back = ZipService.Decompress2DataSet(ZipService.CompressFromDataSet(ds));
            Assert.Equal(2, back.Tables.Count);
            // Lookup by name requires table names to survive, and row index 1 requires row order
            // to be kept.
            Assert.Equal(new DateTime(2026, 3, 2), back.Tables["Delivery"].Rows[1]["ReceiptDate"]);
        }
    }
}

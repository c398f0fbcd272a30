/*
 * Parks a one-line cart as a SuspendMaster whose suspendJson holds the serialized lines, and saves
 * it through SuspendBLL. It then reads the sale back from the suspend list, marks it deleted, and
 * expects the list to come back empty.
 */
using System.Collections.Generic;
using Drasaria.DataModel.Sales;
using DrasaRia.Common;
using DrasaRia.DataBLL.Sales;
using DrasaRia.DataModel.Sales;
using DrasaRia.TData;
using DrasaRia.Tests;
using Newtonsoft.Json;
using Xunit;

namespace Data.Tests
{
    public class SuspendTests : System.IDisposable
    {
        private readonly TestDb db = new TestDb();

        public void Dispose() { db.Dispose(); }

        [Fact]
        public void ParkedSaleIsStoredFoundAndTaken()
        {
            // MainSales: park the cart
            List<SalesDetailMaster> cart = new List<SalesDetailMaster> { new SalesDetailMaster { itemCode = "X1", salesQty = 2m, salesPrice = 5m } };
            SuspendMaster parked = new SuspendMaster { id = Utils.GuidToStringID(), sortNo = 1, suspendNo = "G1", isDelete = 0,
                createTime = Utils.CurrentDateTimeToString, suspendJson = new JsonFile<SalesDetailMaster>().GetListToJson(cart) };
            // Add yields a DBSQLCommand, which is run here through ExecuteSqlTran.
            Assert.True(SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(new List<DBSQLCommand> { SuspendBLL.GetInstance().Add(parked) }));

            // FrmSuspendList: found with its lines, then taken off the list
            SuspendMaster found = Assert.Single(SuspendBLL.GetInstance().GetSuspendList());
            Assert.Equal("G1", found.suspendNo);
            // The JSON round-trips: deserializing it gives the one line with quantity 2.
            Assert.Equal(2m, Assert.Single(JsonConvert.DeserializeObject<List<SalesDetailMaster>>(found.suspendJson)).salesQty);
            // Setting isDelete to 1 and running Update is what takes the sale off the list,
            // because GetSuspendList leaves out deleted rows.
            found.isDelete = 1;
            Assert.True(SQLHelper.GetInstance().GetSQLHelper().ExecuteSqlTran(new List<DBSQLCommand> { SuspendBLL.GetInstance().Update(found) }));
            Assert.Empty(SuspendBLL.GetInstance().GetSuspendList());
        }
    }
}

using System.Linq;
using DrasaRia.DataBLL.Items;
using DrasaRia.Tests;
using Xunit;

namespace Data.Tests
{
    public class ItemTests : System.IDisposable
    {
        private readonly TestDb db = new TestDb();

        /// <summary>
        /// The data is seeded for each test instance. s4 has isDelete 1, and s2 is the only item
        /// that is not a scale item.
        /// </summary>
        public ItemTests()
        {
            // 水果 (root) > 苹果 (child); 饮料 (root). Scale (PLU) items have 5-digit codes and measureFlag Z/S.
            TestDb.Exec(@"INSERT INTO POS_Category(id,cateCode,cateName,pCateId,sortNo,isDelete) VALUES
                  ('c1','01','水果','0',2,0),('c11','0101','苹果','c1',1,0),('c2','02','饮料','0',1,0);
                INSERT INTO pos_itemspu(id,categoryId,measureFlag,STATUS,isDelete) VALUES('p1','c11','Z','0',0),('p2','c2','N','0',0),('p3','c1','Z','0',0);
                INSERT INTO pos_itemsku(id,spuId,itemCode,itemName,status,isDelete,isSys,createTime) VALUES
                  ('s1','p1','10001','红富士','0',0,0,'2024-01-01'),('s2','p2','6901234','可乐','0',0,0,'2024-01-02'),
                  ('s3','p3','10002','香蕉','0',0,0,'2024-01-03'),('s4','p1','10003','旧苹果','0',1,0,'2024-01-04');
                INSERT INTO pos_item_price(itemId,retailPrice) VALUES('s1',8.5),('s2',3);");
        }

        public void Dispose() { db.Dispose(); }

        [Fact]
        public void ItemsAreFoundByCodeNameAndCategory()
        {
            // Login: the item cache the sales screen searches by code, with prices and categories joined
            var cache = ItemSkuBLL.GetInstance().GetItemSkuList();
            // The deleted s4 is left out. Codes are sorted here because the cache order is not
            // part of the check.
            Assert.Equal(new[] { "10001", "10002", "6901234" }, cache.Select(i => i.itemCode).OrderBy(c => c));
            // The price comes from pos_item_price, joined on the sku id.
            Assert.Equal(8.5m, cache.Single(i => i.itemCode == "10001").retailPrice);
            // cateName is the leaf category reached through the spu (c11), not the root.
            Assert.Equal("苹果", cache.Single(i => i.itemCode == "10001").cateName);

            // FrmBarCodeSet: scale items by code or name, and by a category including its sub-categories
            Assert.Equal("红富士", ItemSkuBLL.GetInstance().GetItemBarCodes("10001", "", 20, 1, false, "").Data.Single().itemName);
            Assert.Equal("10002", ItemSkuBLL.GetInstance().GetItemBarCodes("香蕉", "", 20, 1, false, "").Data.Single().itemCode);
            // The category filter is passed as a quoted SQL list. 'c1' matches p3 directly and p1
            // through its child c11, so both scale items count.
            var fruit = ItemSkuBLL.GetInstance().GetItemBarCodes("", "'c1'", 20, 1, false, "");
            Assert.Equal(2, fruit.TTLCount);
            Assert.Equal(new[] { "10001", "10002" }, fruit.Data.Select(i => i.itemCode));

            // MainSales: root categories in sort order, then the items under a category code
            Assert.Equal(new[] { "饮料", "水果" }, CategoryBLL.getInstance().GetModelByRoot().Select(c => c.cateName));
            // This call takes a category code, not an id, and "01" also covers the sub-category
            // "0101".
            Assert.Equal(new[] { "10001", "10002" }, ItemSkuBLL.GetInstance().GetModelListByCat("01").Select(i => i.itemCode));
        }
    }
}

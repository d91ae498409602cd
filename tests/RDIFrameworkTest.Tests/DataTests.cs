/*
 * xUnit tests of the product data layer through the MsSql-typed DbHelper. They cover
 * ProductInfoBLL.Edit saving a product and its child rows as one unit, BaseBLL reads by key,
 * ProductInfoManager's key-string operations and key generation. Each database test first calls
 * Ui.Reset, and the asserted counts expect that state to hold two products and no ProductLocate
 * rows. DeleteProduct is checked against a recording IDbProvider instead of a database, so only
 * its SQL text is compared.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RDIFramework.Test;
using RDIFramework.Test.BLL;
using RDIFramework.Test.Common;
using RDIFramework.Utilities;
using Xunit;

namespace RDIFrameworkTest.Tests
{
    public class DataTests
    {
        /// <summary>
        /// A product with two locations, one unit and one label; no keys are set on it or on its
        /// children.
        /// </summary>
        private static ProductInfoEntity NewProduct()
        {
            return new ProductInfoEntity
            {
                ProductName = "绿茶",
                Category = "20",
                Price = 3.5m,
                ProductLocateList = new List<ProductLocateEntity>
                {
                    new ProductLocateEntity { WarehouseID = "W1", State = 1 },
                    new ProductLocateEntity { WarehouseID = "W2", Remark = "备用" }
                },
                ProductUnitList = new List<ProductUnitEntity> { new ProductUnitEntity { UnitName = "瓶", Num = 1 } },
                ProductLabelList = new List<ProductLabelEntity> { new ProductLabelEntity { PKey = "L1", PrintCount = 0 } }
            };
        }

        private static int Count(string sql)
        {
            // Counts the rows that the query returns.
            return new DbHelper(CurrentDbType.MsSql).Fill(sql).Rows.Count;
        }

        [Fact]
        public void EditInsertsAProductWithItsRowsThenUpdatesAndReplacesThem()
        {
            Ui.Reset();
            ProductInfoEntity product = NewProduct();
            // A null key means insert; Edit then writes the new key back to product.PKey, which
            // the next line reads.
            Assert.True(new ProductInfoBLL().Edit(CurrentDbType.MsSql, product, null));

            string key = product.PKey;
            BaseBLL bll = new BaseBLL();
            ProductInfoEntity stored = bll.GetEntity<ProductInfoEntity>(key, CurrentDbType.MsSql);
            Assert.Equal("绿茶", stored.ProductName);
            Assert.Equal(3.5m, stored.Price);
            // Sorted before comparing because the order of the stored rows is not asserted.
            Assert.Equal(new[] { "W1", "W2" }, bll.GetList<ProductLocateEntity>(key, CurrentDbType.MsSql).Select(row => row.WarehouseID).OrderBy(id => id));
            Assert.Equal("瓶", bll.GetList<ProductUnitEntity>(key, CurrentDbType.MsSql).Single().UnitName);
            // Labels are checked with raw SQL through their FkProductId column; only the first row
            // is read.
            Assert.Equal(key, new DbHelper(CurrentDbType.MsSql).Fill("SELECT FkProductId FROM ProductLabel").Rows[0][0]);

            stored.Price = 4m;
            // The child lists are reloaded so the update resubmits the same rows. The counts
            // staying at 2 and 1 afterwards show the rows are replaced, not duplicated.
            stored.ProductLocateList = bll.GetList<ProductLocateEntity>(key, CurrentDbType.MsSql);
            stored.ProductUnitList = bll.GetList<ProductUnitEntity>(key, CurrentDbType.MsSql);
            Assert.True(new ProductInfoBLL().Edit(CurrentDbType.MsSql, stored, key));

            Assert.Equal(4m, bll.GetEntity<ProductInfoEntity>(key, CurrentDbType.MsSql).Price);
            Assert.Equal(2, bll.GetList<ProductLocateEntity>(key, CurrentDbType.MsSql).Count);
            Assert.Single(bll.GetList<ProductUnitEntity>(key, CurrentDbType.MsSql));
            // Three rows: the two from the reset plus the one inserted above; the update added
            // none.
            Assert.Equal(3, Count("SELECT * FROM ProductInfo"));
        }

        [Fact]
        public void EditThatFailsWritesNothing()
        {
            Ui.Reset();
            // Dropping ProductUnit makes the unit write fail partway through the edit. Edit is
            // expected to return false rather than throw, and to leave neither the product nor its
            // location rows behind.
            new DbHelper(CurrentDbType.MsSql).ExecuteNonQuery("DROP TABLE ProductUnit");
            Assert.False(new ProductInfoBLL().Edit(CurrentDbType.MsSql, NewProduct(), null));
            Assert.Equal(2, Count("SELECT * FROM ProductInfo"));
            Assert.Equal(0, Count("SELECT * FROM ProductLocate"));
        }

        [Fact]
        public void AnUnknownKeyGivesAnEmptyEntityAndNoRows()
        {
            Ui.Reset();
            BaseBLL bll = new BaseBLL();
            // An unknown or null key gives an entity that is not null but has a null PKey.
            // Contrast with the manager's GetEntity, which returns null.
            Assert.Null(bll.GetEntity<ProductInfoEntity>(null, CurrentDbType.MsSql).PKey);
            Assert.Empty(bll.GetList<ProductLocateEntity>(null, CurrentDbType.MsSql));
        }

        [Fact]
        public void ManagerAddsReadsUpdatesDeletesAndVoids()
        {
            Ui.Reset();
            ProductInfoManager manager = new ProductInfoManager("ProductInfo");
            // The apostrophe checks that the value survives the round trip through the SQL text.
            string first = manager.Add(new ProductInfoEntity { productId = "P-1", color = "红'色" });
            // AddEntity keeps a given PKey and returns it.
            string second = manager.AddEntity(new ProductInfoEntity { PKey = "K2", productId = "P-2" });
            Assert.Equal("K2", second);

            ProductInfoEntity entity = manager.GetEntity(first);
            Assert.Equal("红'色", entity.color);
            Assert.Null(manager.GetEntity("none"));

            string message;
            entity.remark = "改";
            // Update returns the count of affected rows and reports its outcome through the
            // message.
            Assert.Equal(1, manager.Update(entity, out message));
            Assert.Equal("更新成功", message);
            Assert.Equal("改", manager.GetEntity(first).remark);
            Assert.Equal(0, manager.Update(new ProductInfoEntity { PKey = "none" }, out message));
            Assert.Equal("记录不存在", message);

            // Keys are passed as one comma-separated string. The second call has a space after the
            // comma and still hits both rows, so the keys are trimmed.
            Assert.Equal(2, manager.SetPrductDeleted(first + "," + second));
            Assert.Equal(2, manager.SetProductDisannul(first + ", " + second));
            // Both marks land on the same two rows, which also carry the creator fields that Add
            // stamped.
            Assert.Equal(2, Count("SELECT * FROM ProductInfo WHERE deleted = 1 AND enabled = 0 AND createUserId = 'U0001' AND createBy = '张三'"));
        }

        [Fact]
        public void DeleteProductHandsOnItsGivenStatement()
        {
            RecordingProvider provider = new RecordingProvider();
            // The statement quotes each key and doubles single quotes: "a,b'c" becomes 'a','b''c'.
            new ProductInfoManager(provider, null, "ProductInfo").DeleteProduct("a,b'c");
            Assert.Equal("DELETE ProductInfo WHERE id IN('a','b''c')", provider.Statements.Single());
        }

        [Fact]
        public void KeysNeverRepeat()
        {
            Ui.Reset();
            List<string> keys = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                string key;
                // After the reset, keys drawn from the same KeyCode are expected to count up from
                // "1".
                CommonHelper.NewCommonPKey(CurrentDbType.MsSql, KeyCode.DefProductLabelPKey, out key);
                keys.Add(key);
            }
            Assert.Equal(new[] { "1", "2", "3" }, keys);
            Assert.NotEqual(CommonHelper.CreatePKey("P"), CommonHelper.CreatePKey("P"));
        }

        private class RecordingProvider : IDbProvider
        {
            /// <summary>
            /// Collects the text of every ExecuteNonQuery call, in order.
            /// </summary>
            public readonly List<string> Statements = new List<string>();

            public int ExecuteNonQuery(string commandText, IDictionary<string, object> parameters = null)
            {
                Statements.Add(commandText);
                return 0;
            }

            public DataTable Fill(string commandText, IDictionary<string, object> parameters = null)
            {
                // Throws, so the test would fail if DeleteProduct read anything first.
                throw new System.NotSupportedException();
            }

            /// <summary>
            /// Transaction calls are accepted and do nothing.
            /// </summary>
            public void BeginTransaction()
            {
            }

            public void CommitTransaction()
            {
            }

            public void RollbackTransaction()
            {
            }
        }
    }
}

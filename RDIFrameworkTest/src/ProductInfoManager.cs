/*
 * Provides insert, update, read, delete, soft-delete and disable operations for the product table
 * on top of DbCommonManager, using the inherited dbHelper, tableName and UserInfo. Add may first
 * assign a generated key, then AppendInsertValues fills the column list and values on the same
 * SQLBuilder before it executes. Update builds its SET list from a fixed column dictionary and
 * returns the affected row count with a status message. The three id-based commands each end their
 * text with "WHERE id IN" and pass the id string to ToSqlString before executing through dbHelper.
 * GetEntity reads by Id and maps the first row into an entity.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using RDIFramework.BizLogic;
using RDIFramework.Test;
using RDIFramework.Test.BLL;
using RDIFramework.Test.Common;
using RDIFramework.Utilities;

#endregion

namespace RDIFramework.Test
{
    public class ProductInfoManager : DbCommonManager, IDbCommonManager
    {
        public ProductInfoManager()
            : base()
        {
        }

        public ProductInfoManager(string tableName)
            : base(tableName)
        {
        }

        public ProductInfoManager(IDbProvider dbProvider)
            : base(dbProvider)
        {
        }

        public ProductInfoManager(UserInfo userInfo)
            : base(userInfo)
        {
        }

        public ProductInfoManager(IDbProvider dbProvider, UserInfo userInfo)
            : base(dbProvider, userInfo)
        {
        }

        public ProductInfoManager(IDbProvider dbProvider, UserInfo userInfo, string tableName)
            : base(dbProvider, userInfo, tableName)
        {
        }

        /// <summary>
        /// Passes identity and returnId as true, so an entity with a null or empty PKey gets a
        /// generated key, and that key is returned.
        /// </summary>
        public string Add(ProductInfoEntity productInfoEntity)
        {
            return this.Add(productInfoEntity, true, true);
        }

        /// <summary>
        /// 新增：identity 时没有主键的实体由程序生成主键；returnId 时返回主键
        /// </summary>
        public string Add(ProductInfoEntity productInfoEntity, bool identity, bool returnId)
        {
            // A key is generated only when identity is true. With identity false, an empty PKey is
            // inserted as it stands.
            if (identity && string.IsNullOrEmpty(productInfoEntity.PKey))
            {
                productInfoEntity.PKey = CommonHelper.CreatePKey("Productno");
            }
            SQLBuilder sqlBuilder = new SQLBuilder(this.dbHelper);
            sqlBuilder.Append("INSERT INTO " + this.tableName + "(");
            this.AppendInsertValues(sqlBuilder, productInfoEntity);
            sqlBuilder.ExecuteNonQuery();
            // The insert has already run at this point, so a null result only means returnId was
            // false.
            return returnId ? productInfoEntity.PKey : null;
        }

        public int Update(ProductInfoEntity productInfoEntity, out string statusMessage)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(this.dbHelper);
            sqlBuilder.Append("UPDATE " + this.tableName + " SET ");
            Dictionary<string, object> columns = new Dictionary<string, object>
            {
                { "productId", productInfoEntity.productId },
                { "stockNumber", productInfoEntity.stockNumber },
                { "status", productInfoEntity.status },
                { "color", productInfoEntity.color },
                { "remark", productInfoEntity.remark }
            };
            foreach (KeyValuePair<string, object> column in columns)
            {
                sqlBuilder.Append(column.Key + " = ");
                // Every column gets a trailing comma except remark, which is listed last and gets
                // a space. The text then reads "... remark = value WHERE Id = ..." with no comma
                // before WHERE.
                sqlBuilder.AppendParameter(column.Key, column.Value, '\'', column.Key == "remark" ? ' ' : ',');
            }
            sqlBuilder.Append("WHERE Id = ");
            sqlBuilder.AppendParameter("id", productInfoEntity.PKey, '\'', ' ');
            int rows = sqlBuilder.ExecuteNonQuery();
            // Zero affected rows means no row matched the Id, so the message reports the record as
            // missing instead of throwing.
            statusMessage = rows > 0 ? "更新成功" : "记录不存在";

            return rows;
        }

        public ProductInfoEntity GetEntity(string id)
        {
            // The id goes in as the @id parameter. If several rows match, only the first is
            // mapped, and no match yields null.
            DataTable dataTable = this.dbHelper.Fill("SELECT * FROM " + this.tableName + " WHERE Id = @id", new Dictionary<string, object> { { "id", id } });
            return dataTable.Rows.Count == 0 ? null : BaseBLL.ToEntity<ProductInfoEntity>(dataTable.Rows[0]);
        }

        public string AddEntity(ProductInfoEntity productInfoEntity)
        {
            // Unlike Add(entity), this passes identity as false and never generates a key, so the
            // caller must set PKey.
            return this.Add(productInfoEntity, false, true);
        }

        public int UpdateEntity(ProductInfoEntity productInfoEntity)
        {
            string statusMessage;
            // The status message is dropped, and callers judge the outcome only by the returned
            // row count.
            return this.Update(productInfoEntity, out statusMessage);
        }

        /// <summary>
        /// The column names and the VALUES entries must stay in the same order, nine of each. Only
        /// Id is added as a parameter, and the other values are written into the text through
        /// QuoteValue. createTime comes from DateTime.Now and the creator fields from UserInfo, so
        /// a null UserInfo throws here.
        /// </summary>
        private void AppendInsertValues(SQLBuilder sqlBuilder, ProductInfoEntity productInfoEntity)
        {
            sqlBuilder.Append("Id,");
            sqlBuilder.Append("productId,");
            sqlBuilder.Append("stockNumber,");
            sqlBuilder.Append("status,");
            sqlBuilder.Append("color,");
            sqlBuilder.Append("remark,");
            sqlBuilder.Append("createTime,");
            sqlBuilder.Append("createUserId,");
            sqlBuilder.Append("createBy) VALUES(");

            sqlBuilder.AppendParameter("id", productInfoEntity.PKey, '\'', ',');
            sqlBuilder.Append(QuoteValue(productInfoEntity.productId) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.stockNumber) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.status) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.color) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.remark) + ",");
            sqlBuilder.Append(QuoteValue(DateTime.Now) + ",");
            sqlBuilder.Append(QuoteValue(this.UserInfo.UserId) + ",");
            sqlBuilder.Append(QuoteValue(this.UserInfo.RealName));
            sqlBuilder.Append(");");
        }

        private static string QuoteValue(object value)
        {
            // For example, "O'Brien" becomes 'O''Brien' and null becomes ''. Non-string values use
            // ToString, so a DateTime is formatted by the current culture.
            string text = value == null ? string.Empty : value.ToString();
            return "'" + text.Replace("'", "''") + "'";
        }

        public int DeleteProduct(string id)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(this.dbHelper);
            sqlBuilder.Append("DELETE ");
            sqlBuilder.Append(this.tableName);
            sqlBuilder.Append(" WHERE id IN");
            // ToSqlString receives the raw id string to complete the IN clause, and the affected
            // row count is returned.
            return this.dbHelper.ExecuteNonQuery(sqlBuilder.ToSqlString(id));
        }

        public int SetPrductDeleted(string id)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(this.dbHelper);
            sqlBuilder.Append("UPDATE ");
            sqlBuilder.Append(this.tableName);
            // Marks rows as deleted with a flag and leaves them in the table.
            sqlBuilder.Append(" SET deleted = 1");
            sqlBuilder.Append(" WHERE id IN");
            return this.dbHelper.ExecuteNonQuery(sqlBuilder.ToSqlString(id));
        }

        public int SetProductDisannul(string id)
        {
            SQLBuilder sqlBuilder = new SQLBuilder(this.dbHelper);
            sqlBuilder.Append("UPDATE ");
            sqlBuilder.Append(this.tableName);
            // Disables rows by clearing enabled instead of removing them.
            sqlBuilder.Append(" SET enabled = 0");
            sqlBuilder.Append(" WHERE id IN");
            return this.dbHelper.ExecuteNonQuery(sqlBuilder.ToSqlString(id));
        }
    }
}

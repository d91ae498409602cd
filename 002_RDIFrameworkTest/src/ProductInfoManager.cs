#region

using System;
using RDIFramework.BizLogic;
using RDIFramework.Test;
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

        public string Add(ProductInfoEntity productInfoEntity)
        {
            return null;
        }

        public string Add(ProductInfoEntity productInfoEntity, bool identity, bool returnId)
        {
            return null;
        }

        public int Update(ProductInfoEntity productInfoEntity, out string statusMessage)
        {
            statusMessage = null;

            return 0;
        }

        public ProductInfoEntity GetEntity(string id)
        {
            return null;
        }

        public string AddEntity(ProductInfoEntity productInfoEntity)
        {
            return this.Add(productInfoEntity, false, true);
        }

        public int UpdateEntity(ProductInfoEntity productInfoEntity)
        {
            string text;
            return this.Update(productInfoEntity, out text);
        }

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

            sqlBuilder.AppendParameter("id", productInfoEntity.id, '\'', ',');
            sqlBuilder.Append(QuoteValue(productInfoEntity.productId) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.stockNumber) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.status) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.color) + ",");
            sqlBuilder.Append(QuoteValue(productInfoEntity.remark) + ",");
            sqlBuilder.Append(QuoteValue(DateTime.Now) + ",");
            sqlBuilder.Append(QuoteValue(this.UserInfo.userID) + ",");
            sqlBuilder.Append(QuoteValue(this.UserInfo.realName));
            sqlBuilder.Append(");");
        }

        private static string QuoteValue(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            return "'" + text.Replace("'", "''") + "'";
        }

        public int DeleteProduct(string id)
        {
            SQLBuilder sQLBuilder = new SQLBuilder(this.dbHelper);
            sQLBuilder.Append("DELETE ");
            sQLBuilder.Append(this.tableName);
            sQLBuilder.Append(" WHERE id IN");
            return this.dbHelper.ExecuteNonQuery(sQLBuilder.ToSqlString(id));
        }

        public int SetPrductDeleted(string id)
        {
            SQLBuilder sQLBuilder = new SQLBuilder(this.dbHelper);
            sQLBuilder.Append("UPDATE ");
            sQLBuilder.Append(this.tableName);
            sQLBuilder.Append(" SET deleted = 1");
            sQLBuilder.Append(" WHERE id IN");
            return this.dbHelper.ExecuteNonQuery(sQLBuilder.ToSqlString(id));
        }

        public int SetProductDisannul(string id)
        {
            SQLBuilder sQLBuilder = new SQLBuilder(this.dbHelper);
            sQLBuilder.Append("UPDATE ");
            sQLBuilder.Append(this.tableName);
            sQLBuilder.Append(" SET enabled = 0");
            sQLBuilder.Append(" WHERE id IN");
            return this.dbHelper.ExecuteNonQuery(sQLBuilder.ToSqlString(id));
        }
    }
}

/*
 * Generic table access by reflection. An entity class maps to a table and its writable value-type
 * and string properties map to columns; rows are read into entities, and entities are written as
 * parameterised INSERT and UPDATE statements. GetEntity and GetList each open their own DbHelper.
 * Insert and Update take the caller's provider, so ProductInfoBLL.Edit can run them inside one
 * transaction. ToEntity is also used to read a UserInfo row at sign-in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using RDIFramework.Test.Common;
using RDIFramework.Utilities;

namespace RDIFramework.Test.BLL
{
    /// <summary>
    /// 业务基类：实体 XxxEntity 存于表 Xxx，列名即属性名，PKey 存于列 Id
    /// </summary>
    public class BaseBLL
    {
        /// <summary>
        /// 按主键取实体，没有该记录时返回新的空实体
        /// </summary>
        public T GetEntity<T>(string key, CurrentDbType dbType) where T : new()
        {
            // E.g. GetEntity<ProductInfoEntity>("P1", ...) runs SELECT * FROM ProductInfo WHERE Id
            // = @Id with Id bound to "P1"; only the table name is concatenated, and the key stays
            // a parameter.
            DataTable dataTable = new DbHelper(dbType).Fill("SELECT * FROM " + TableName(typeof(T)) + " WHERE Id = @Id", new Dictionary<string, object> { { "Id", key } });
            // Only the first matching row is read; when none match, the caller gets an entity with
            // every property at its default, PKey included.
            return dataTable.Rows.Count == 0 ? new T() : ToEntity<T>(dataTable.Rows[0]);
        }

        /// <summary>
        /// 产品的明细行
        /// </summary>
        public List<T> GetList<T>(string productKey, CurrentDbType dbType) where T : new()
        {
            // Only for entity types whose table has a FkProductId column; the list is empty, not
            // null, when the product has no rows.
            DataTable dataTable = new DbHelper(dbType).Fill("SELECT * FROM " + TableName(typeof(T)) + " WHERE FkProductId = @FkProductId", new Dictionary<string, object> { { "FkProductId", productKey } });
            return dataTable.Rows.Cast<DataRow>().Select(ToEntity<T>).ToList();
        }

        public static string TableName(Type entityType)
        {
            return entityType.Name.Replace("Entity", string.Empty);
        }

        public static T ToEntity<T>(DataRow row) where T : new()
        {
            T entity = new T();
            foreach (PropertyInfo property in Columns(typeof(T)))
            {
                // PKey is looked up as column Id; a property without a matching column, or whose
                // column holds NULL, keeps its default.
                string column = ColumnName(property);
                if (row.Table.Columns.Contains(column))
                {
                    CommonHelper.SetPropertyValue(entity, property, row[column]);
                }
            }
            return entity;
        }

        protected static void Insert(IDbProvider dbProvider, object entity)
        {
            List<PropertyInfo> columns = Columns(entity.GetType()).ToList();
            // Column names and parameters come from one list, so the names line up with VALUES;
            // with properties in declared order, ProductUnitEntity gives INSERT INTO ProductUnit
            // (FkProductId, UnitName, Num, State) VALUES (@FkProductId, @UnitName, @Num, @State).
            // Null properties reach the database as NULL.
            dbProvider.ExecuteNonQuery(
                "INSERT INTO " + TableName(entity.GetType()) + " (" + string.Join(", ", columns.Select(ColumnName)) + ") VALUES (" + string.Join(", ", columns.Select(property => "@" + ColumnName(property))) + ")",
                columns.ToDictionary(ColumnName, property => property.GetValue(entity)));
        }

        protected static void Update(IDbProvider dbProvider, object entity)
        {
            List<PropertyInfo> columns = Columns(entity.GetType()).ToList();
            // The SET list covers every mapped column, Id included, and the row is found through
            // @Id taken from PKey, so the entity needs a PKey property.
            dbProvider.ExecuteNonQuery(
                "UPDATE " + TableName(entity.GetType()) + " SET " + string.Join(", ", columns.Select(property => ColumnName(property) + " = @" + ColumnName(property))) + " WHERE Id = @Id",
                columns.ToDictionary(ColumnName, property => property.GetValue(entity)));
        }

        /// <summary>
        /// 存于表列的属性：值类型和字符串
        /// </summary>
        private static IEnumerable<PropertyInfo> Columns(Type entityType)
        {
            // Nullable<T> counts as a value type, so DateTime?, decimal? and int? properties are
            // columns, while List<T> properties are skipped.
            return entityType.GetProperties().Where(property => property.CanWrite && (property.PropertyType.IsValueType || property.PropertyType == typeof(string)));
        }

        private static string ColumnName(PropertyInfo property)
        {
            return property.Name == "PKey" ? "Id" : property.Name;
        }
    }

    public class ProductLocateBLL : BaseBLL
    {
    }

    public class ProductUnitBLL : BaseBLL
    {
    }

    public class ProductCategoryBLL : BaseBLL
    {
        /// <summary>
        /// 上级编号下的产品类型：值列 key，名称列 name
        /// </summary>
        public DataTable GetDataTable(CurrentDbType dbType, int parentCode)
        {
            // Code and Name come back as columns key and name, sorted by Code.
            return new DbHelper(dbType).Fill("SELECT Code AS [key], Name AS [name] FROM ProductCategory WHERE ParentCode = @ParentCode ORDER BY Code", new Dictionary<string, object> { { "ParentCode", parentCode } });
        }
    }

    public class ProductInfoBLL : BaseBLL
    {
        /// <summary>
        /// 保存产品及其标签、仓库、单位：keyValue 为 null 时新增，否则修改并替换其仓库、单位
        /// </summary>
        public bool Edit(CurrentDbType dbType, ProductInfoEntity entity, string keyValue)
        {
            DbHelper dbHelper = new DbHelper(dbType);
            // Every statement below runs on this one connection and transaction, so the product
            // and its detail rows are saved or undone together.
            dbHelper.BeginTransaction();
            try
            {
                if (keyValue == null)
                {
                    // A new key is "Productno" followed by the 32 hex digits of a new Guid.
                    entity.PKey = CommonHelper.CreatePKey("Productno");
                    Insert(dbHelper, entity);
                    foreach (ProductLabelEntity label in entity.ProductLabelList ?? new List<ProductLabelEntity>())
                    {
                        label.FkProductId = entity.PKey;
                        Insert(dbHelper, label);
                    }
                }
                else
                {
                    entity.PKey = keyValue;
                    Update(dbHelper, entity);
                    Dictionary<string, object> parameters = new Dictionary<string, object> { { "FkProductId", keyValue } };
                    // Old warehouse and unit rows are deleted before the current lists are
                    // inserted below, so a null list leaves the product with none.
                    dbHelper.ExecuteNonQuery("DELETE FROM ProductLocate WHERE FkProductId = @FkProductId", parameters);
                    dbHelper.ExecuteNonQuery("DELETE FROM ProductUnit WHERE FkProductId = @FkProductId", parameters);
                }
                foreach (ProductLocateEntity locate in entity.ProductLocateList ?? new List<ProductLocateEntity>())
                {
                    locate.FkProductId = entity.PKey;
                    Insert(dbHelper, locate);
                }
                foreach (ProductUnitEntity unit in entity.ProductUnitList ?? new List<ProductUnitEntity>())
                {
                    unit.FkProductId = entity.PKey;
                    Insert(dbHelper, unit);
                }
                dbHelper.CommitTransaction();
                return true;
            }
            catch (Exception exception)
            {
                // Any failure undoes all statements and is logged, and the caller learns of it
                // only through the false result; no exception leaves this method.
                dbHelper.RollbackTransaction();
                Log.Error(exception.ToString());
                return false;
            }
        }
    }
}

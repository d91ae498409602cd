/*
 * Plain data classes for a product and its three kinds of detail rows, with no logic of their own.
 * BaseBLL maps each class to the table named by its class name without "Entity" (ProductInfo,
 * ProductLabel, ProductLocate, ProductUnit). It maps each writable value-type or string property
 * to the column of the same name, with PKey going to column Id. The detail classes point back to
 * the product through FkProductId, which ProductInfoBLL.Edit fills from the product's PKey. The
 * three list properties never become columns; Edit writes their items as separate rows.
 */
using System;
using System.Collections.Generic;

namespace RDIFramework.Test
{
    /// <summary>
    /// 产品信息（表 ProductInfo，主键列 Id）
    /// </summary>
    public class ProductInfoEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string PKey { get; set; }

        public string productId { get; set; }

        public string stockNumber { get; set; }

        public string status { get; set; }

        public string color { get; set; }

        public string remark { get; set; }

        public string ProductName { get; set; }

        /// <summary>
        /// 产品类型编号
        /// </summary>
        public string Category { get; set; }

        public string UnitNum { get; set; }

        /// <summary>
        /// Cost, Price and Stock are nullable: a null is written as a database NULL, and a NULL
        /// column or an empty grid cell leaves them null when read.
        /// </summary>
        public decimal? Cost { get; set; }

        public decimal? Price { get; set; }

        public decimal? Stock { get; set; }

        public string ProductDesc { get; set; }

        public string Standard { get; set; }

        public string CreatorUserName { get; set; }

        public DateTime? CreateTime { get; set; }

        public int? IsImportant { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        public string DutyPersonId { get; set; }

        public string DutyPersonName { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string Zoom { get; set; }

        public int? State { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public List<ProductLocateEntity> ProductLocateList { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public List<ProductUnitEntity> ProductUnitList { get; set; }

        /// <summary>
        /// 打印标签
        /// </summary>
        public List<ProductLabelEntity> ProductLabelList { get; set; }
    }

    /// <summary>
    /// 产品打印标签
    /// </summary>
    public class ProductLabelEntity
    {
        /// <summary>
        /// Stored in column Id; ProductInfoBLL.Edit inserts the label with whatever key it already
        /// holds.
        /// </summary>
        public string PKey { get; set; }

        /// <summary>
        /// Set by ProductInfoBLL.Edit to the product's PKey, and only when the product is first
        /// created; labels are not rewritten when a product is updated.
        /// </summary>
        public string FkProductId { get; set; }

        public string Category { get; set; }

        public string ProductName { get; set; }

        public string CreatorUserName { get; set; }

        public DateTime? CreateTime { get; set; }

        public int? PrintCount { get; set; }

        public int? State { get; set; }
    }

    /// <summary>
    /// 产品仓库
    /// </summary>
    public class ProductLocateEntity
    {
        /// <summary>
        /// These rows have no key of their own: on each update Edit deletes every row with the
        /// product's FkProductId and inserts the current list again.
        /// </summary>
        public string FkProductId { get; set; }

        public string WarehouseID { get; set; }

        public string DefaultInLocationCode { get; set; }

        public string DefaultOutLocationCode { get; set; }

        public int? State { get; set; }

        public string Remark { get; set; }
    }

    /// <summary>
    /// 产品单位
    /// </summary>
    public class ProductUnitEntity
    {
        /// <summary>
        /// Replaced the same way as the warehouse rows: all rows for the product are deleted and
        /// the list is inserted again when the product is updated.
        /// </summary>
        public string FkProductId { get; set; }

        public string UnitName { get; set; }

        public decimal? Num { get; set; }

        public int? State { get; set; }
    }

    public delegate void FormClosedRefreashEventHandler(bool isRefresh);
}

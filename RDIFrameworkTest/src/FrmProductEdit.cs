/*
 * Runs the product edit dialog, where one product is created or changed along with its warehouse
 * rows, unit rows and photo. FormOnLoad fills the category list, wires Enter-key focus moves, adds
 * blank grid rows and, when a key was given, calls SetForm, which loads everything through
 * GetEntity. Save runs FromComit, which validates the text boxes, reloads the entity, copies the
 * form values onto it and passes it to ProductInfoBLL.Edit. The form then closes and raises
 * OnFormClosedRefreash so the list window can reload. keyValue is shared across all of these
 * methods, and null in it means a new product, while isRefresh carries the save result to
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RDIFramework.Utilities;
using RDIFramework.Test.Common;
using RDIFramework.Test.BLL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Keyboard;

namespace RDIFramework.Test
{
    /// <summary>
    /// 产品信息维护
    /// </summary>
    public partial class FrmProductEdit : WinForm.Utilities.BaseForm
    {
        #region 变量
        /// <summary>
        /// 产品主键，新增时为 null
        /// </summary>
        private string keyValue;

        /// <summary>
        /// 保存成功后为 true
        /// </summary>
        private bool isRefresh;

        /// <summary>
        /// 负责人，新增时为空
        /// </summary>
        private string dutyPersonId = string.Empty;

        /// <summary>
        /// Each BLL instance is created once per form and reused for every load and save it makes;
        /// the fields share their type names, so ProductCategoryBLL here means the field, not the
        /// class.
        /// </summary>
        private readonly ProductCategoryBLL ProductCategoryBLL = new ProductCategoryBLL();

        private readonly ProductInfoBLL ProductInfoBLL = new ProductInfoBLL();

        /// <summary>
        /// Used only by GetEntity for the generic load of the product row by key.
        /// </summary>
        private readonly BaseBLL BaseBLL = new BaseBLL();

        /// <summary>
        /// Backing field for FrmOperate. Nothing else in this form reads it, so it only keeps the
        /// reference.
        /// </summary>
        private FrmProductAdmin frmOperate;

        /// <summary>
        /// 打开本窗体的列表窗体，保存成功后刷新
        /// </summary>
        public FrmProductAdmin FrmOperate
        {
            // Returns the last form assigned, or null if the setter never ran.
            get { return this.frmOperate; }
            set
            {
                // Stored before the subscription so the getter returns the same form that the
                // handler below captured.
                this.frmOperate = value;
                // Each assignment adds another handler and none is removed, so setting FrmOperate
                // twice makes the list form refresh twice per close.
                this.OnFormClosedRefreash += refresh =>
                {
                    // refresh is the isRefresh value passed by the button handlers, so Cancel
                    // without a save does not reload the list.
                    if (refresh)
                    {
                        // Calls the list form's own OnFormClosedRefreash with no arguments,
                        // through the captured value rather than the frmOperate field.
                        value.OnFormClosedRefreash();
                    }
                };
            }
        }
        #endregion

        #region 窗体构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmProductEdit()
        {
            // With no key, keyValue stays null, so FormOnLoad skips SetForm and the form opens as
            // a new product.
            InitializeComponent();
        }

        /// <summary>
        /// Opens an existing product. Passing null here behaves exactly like the parameterless
        /// constructor.
        /// </summary>
        public FrmProductEdit(string productId)
        {
            InitializeComponent();
            // Only stored here. Loading waits until FormOnLoad, after the controls and category
            // list exist.
            this.keyValue = productId;
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// 加载数据
        /// </summary>
        public override void FormOnLoad()
        {
            // Grids and the category list are set up before the blank unit row is added, so the
            // row sees the configured columns.
            base.FormOnLoad();
            InitializeGrid();
            InitializeControl();
            // The unit grid always gets one entry row before SetForm, so the first stored unit is
            // written into this row. The warehouse grid gets no such row at this point.
            DgvUnit.InSertRow();
            if (this.keyValue != null)
            {
                // Passing false makes SetForm fill both grids as well as the text fields.
                SetForm(false);
            }
            // An empty dutyPersonId is treated as a new record. The creator defaults to the
            // current user, and the warehouse grid gets one blank entry row.
            if (this.dutyPersonId.Length == 0)
            {
                txtcreatorname.Text = ERPUserManager.CurrentUser.RealName;
                this.dutyPersonId = ERPUserManager.CurrentUser.UserId;
                // Runs only when dutyPersonId is still empty, which for a loaded product means the
                // record had no DutyPersonId. A loaded product with a responsible person gets no
                // extra warehouse row here.
                DgvLoate.InSertRow();
            }

        }

        /// <summary>
        /// 产品类型
        /// </summary>
        private void InitializeGrid()
        {
            // The category root code comes from configuration and falls back to 5000 when the
            // setting is absent.
            DataTable data = this.ProductCategoryBLL.GetDataTable(CurrentDbType.MsSql, AppConfig.GetAppConfigInt("TestDemoProductCategoryCode", 5000));
            // The table must offer columns named key and name, because the designer binds
            // ValueMember to key and DisplayMember to name.
            this.cmbCategory.DataSource = data;

        }
        #endregion

        #region 初始化界面文本
        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitializeControl()
        {
            //注册键盘事件
            this.cmbCategory.KeyPress += this.OnKeyPress;
            // txtStandard is not registered, so Enter in the specification box does not move
            // focus, and OnKeyPress has no case for it either.
            this.txtProductName.KeyPress += this.OnKeyPress;
            this.txtUnitNum.KeyPress += this.OnKeyPress;
            this.txtCost.KeyPress += this.OnKeyPress;
            this.txtPrice.KeyPress += this.OnKeyPress;
            this.txtStock.KeyPress += this.OnKeyPress;
            this.txtProductDesc.KeyPress += this.OnKeyPress;

            // Category "10" is preselected. SetForm overwrites it when an entity is loaded.
            this.cmbCategory.SelectedValue = "10";
        }
        #endregion

        #region 实体对象
        /// <summary>
        /// 实体对象
        /// </summary>
        private ProductInfoEntity GetEntity()
        {
            // A loading failure is rethrown through ExceptionEx.Throw, and a key with no record
            // gives a new empty entity, so callers never receive null.
            ProductInfoEntity pinfoEntity = null;
            try
            {
                // The same keyValue drives the product load and both list loads, so all three
                // always come from one product.
                pinfoEntity = this.BaseBLL.GetEntity<ProductInfoEntity>(this.keyValue, CurrentDbType.MsSql);

                // Warehouse and unit rows are loaded by the same keyValue as the product itself.
                if (DgvLoate != null)
                {
                    ProductLocateBLL locateBll = new ProductLocateBLL();
                    // Replaces whatever list the loaded entity carried with the rows read
                    // separately by key.
                    pinfoEntity.ProductLocateList = locateBll.GetList<ProductLocateEntity>(this.keyValue, CurrentDbType.MsSql);
                }
                if (this.DgvUnit != null)
                {
                    ProductUnitBLL unitBll = new ProductUnitBLL();
                    pinfoEntity.ProductUnitList = unitBll.GetList<ProductUnitEntity>(this.keyValue, CurrentDbType.MsSql);
                }
            }
            catch (Exception ex)
            {
                // Failures are handed to ExceptionEx.Throw with the method information, which aids
                // tracing.
                ExceptionEx.Throw("GetEntity", this.Name, MethodBase.GetCurrentMethod(), ex);
            }

            // Also reached after the catch if ExceptionEx.Throw returns, in which case the value
            // is whatever was assigned before the failure.
            return pinfoEntity;
        }

        #region 设置表单的数据信息 +SetForm
        /// <summary>
        /// 设置表单的数据信息
        /// </summary>
        private void SetForm(bool blView)
        {
            // blView true would set only the text fields and leave both grids and the key
            // untouched; FormOnLoad always passes false.
            ProductInfoEntity pinfoEntity = GetEntity();
            // In edit mode a missing key is generated here. A later save then runs against this
            // key instead of null.
            if (!blView)
            {
                if (this.keyValue == null)
                {
                    this.keyValue = CommonHelper.CreatePKey("Productno");
                }
            }
            if (!blView)
            {


                #region 单位列表
                if (this.DgvUnit != null)
                {
                    // These list reads sit outside the try further down, so a failure here
                    // propagates to FormOnLoad instead of being logged.
                    if (pinfoEntity.ProductUnitList.Count > 0)
                    {
                        // Each stored row is written into the current entry row, and a new blank
                        // row is then appended. A blank row therefore always follows the data.
                        foreach (ProductUnitEntity item in pinfoEntity.ProductUnitList)
                        {
                            this.DgvUnit.SetObject(item);
                            this.DgvUnit.InSertRow();
                        }

                    }
                    // Only the unit grid is resized to its content; the warehouse grid keeps its
                    // designer widths of 150, 120 and 120.
                    this.DgvUnit.BestFitColumns();

                }
                #endregion
                #region 仓库列表
                if (this.DgvLoate != null)
                {

                    // The warehouse rows follow the same pattern as the unit rows: write into the
                    // current row, then append a new one.
                    if (pinfoEntity.ProductLocateList.Count > 0)
                    {

                        foreach (ProductLocateEntity item in pinfoEntity.ProductLocateList)
                        {
                            this.DgvLoate.SetObject(item);
                            this.DgvLoate.InSertRow();
                        }
                    }

                }
                #endregion


            }
            try
            {
                if (pinfoEntity != null)
                {
                    // Replaces the "10" preselected by InitializeControl with the stored category.
                    this.cmbCategory.SelectedValue = pinfoEntity.Category;
                    this.txtProductName.Text = pinfoEntity.ProductName;
                    // Null numeric values are shown as empty text, so they fail the required-field
                    // checks on save.
                    this.txtUnitNum.Text = pinfoEntity.UnitNum == null ? "" : "" + pinfoEntity.UnitNum;// 单位
                    // Both the display here and decimal.Parse in FromComit use the current
                    // culture, so a loaded value such as 12.50 round-trips unchanged.
                    this.txtCost.Text = pinfoEntity.Cost == null ? "" : "" + pinfoEntity.Cost;
                    this.txtPrice.Text = pinfoEntity.Price == null ? "" : "" + pinfoEntity.Price;
                    this.txtStock.Text = pinfoEntity.Stock == null ? "" : "" + pinfoEntity.Stock; //库存
                    this.txtProductDesc.Text = pinfoEntity.ProductDesc;
                    this.txtStandard.Text = pinfoEntity.Standard;
                    this.txtCreatorUserName.Text = pinfoEntity.CreatorUserName;
                    // Feeds the empty-check in FormOnLoad. A null stored value becomes empty,
                    // which triggers the current-user defaults.
                    this.dutyPersonId = pinfoEntity.DutyPersonId ?? string.Empty;
                    this.txtDutyPersonName.Text = pinfoEntity.DutyPersonName;
                    // Both creator boxes show the stored account name; for a new product
                    // FormOnLoad puts the user's real name here instead.
                    this.txtcreatorname.Text = pinfoEntity.CreatorUserName;
                    // Only the value 1 checks the box. Null and every other value leave it
                    // unchecked.
                    this.chbIsImportant.Checked = pinfoEntity.IsImportant == 1;
                }
                else // 设置默认信息
                {
                    // This is the default category used when no record was found.
                    this.cmbCategory.SelectedValue = "10";
                }

            }
            catch (Exception exp)
            {
                // Errors while filling controls are only logged. The form stays open with whatever
                // fields were filled before the failure.
                Log.Error(exp.ToString());
            }



        }
        #endregion


        #region 数据提交
        /// <summary>
        /// 数据提交
        /// </summary>
        /// <returns>返回提交成功</returns>
        private bool FromComit()
        {

            // Validation stops at the first empty required field, shows its message and returns
            // false without touching the database. The order of the checks decides which message
            // the user sees first.
            bool flag = true;

            if (this.txtProductName.Text.Trim() == "")
            {
                base.ShowErrorMsg("产品名称不能为空!");
                return false;
            }
            if (this.txtUnitNum.Text.Trim() == "")
            {
                base.ShowErrorMsg("产品单位不能为空!");
                return false;
            }
            if (txtCost.Text.Trim() == "")
            {
                base.ShowErrorMsg("产品成本价不能为空!");
                return false;
            }
            if (txtPrice.Text.Trim() == "")
            {
                base.ShowErrorMsg("产品价格不能为空!");
                return false;
            }
            if (this.txtStock.Text.Trim() == "")
            {
                base.ShowErrorMsg("产品库存不能为空!");
                return false;
            }

            // Runs after the text checks, so an empty category is reported only once all five text
            // fields are filled.
            if (this.cmbCategory.SelectedValue == "" || this.cmbCategory.SelectedValue == null)
            {
                base.ShowErrorMsg("必须选择产品类型");
                return false;
            }

            if (this.dutyPersonId.Length == 0)
            {
                // Any value set here is overwritten a few lines further on by the same user id.
                this.dutyPersonId = ERPUserManager.CurrentUser.UserId;
            }

            try
            {
                // The entity is reloaded by keyValue and then overwritten field by field.
                // Properties the form does not edit keep their stored values.
                ProductInfoEntity productEntity = GetEntity();
                productEntity.ProductName = this.txtProductName.Text.Trim();
                // Concatenating with an empty string turns the selected key object into its string
                // form for the entity.
                productEntity.Category = "" + this.cmbCategory.SelectedValue;
                productEntity.UnitNum = "" + this.txtUnitNum.Text;
                // The numeric fields are only checked for emptiness, not format. Text such as
                // "12a" makes decimal.Parse throw, and the catch below logs it and returns false.
                productEntity.Cost = decimal.Parse(this.txtCost.Text.Trim());
                productEntity.Price = decimal.Parse(this.txtPrice.Text.Trim());
                productEntity.Stock = decimal.Parse(this.txtStock.Text.Trim());
                productEntity.ProductDesc = this.txtProductDesc.Text;
                productEntity.Standard = this.txtStandard.Text;
                // Creator account and time are overwritten on every save, edits included, so they
                // record the last saver, not the first.
                productEntity.CreatorUserName = ERPUserManager.CurrentUser.Account;
                productEntity.CreateTime = DateTime.Now;

                // IsImportant is stored as 1 or 0. SetForm reads back only 1 as checked, so the
                // two must stay in step.
                productEntity.IsImportant = this.chbIsImportant.Checked ? 1 : 0;

                // Whatever rows the warehouse grid returns replace the loaded list, so rows
                // removed from the grid are not in the saved entity.
                productEntity.ProductLocateList = DgvLoate.GetobjectList<ProductLocateEntity>();

                // The responsible person is always set to the current user on save, even if a
                // different value was loaded into dutyPersonId.
                this.dutyPersonId = ERPUserManager.CurrentUser.UserId;
                productEntity.DutyPersonId = this.dutyPersonId;

                // The unit list is replaced the same way as the warehouse list.
                productEntity.ProductUnitList = DgvUnit.GetobjectList<ProductUnitEntity>();

                // The photo path is replaced only when a new file was uploaded. Otherwise the
                // stored Zoom value stays as it was.
                if (!string.IsNullOrEmpty(fbiPictureBoxPhoto.FileUrlNew))
                {
                    productEntity.Zoom = fbiPictureBoxPhoto.FileUrlNew;
                }

                // A null keyValue marks a new product. Only new products get the enabled state and
                // an initial print label.
                if (this.keyValue == null)
                {
                    // EnableState.Enabled is read with int.Parse, so it must hold digit text or
                    // the catch below returns false.
                    productEntity.State = int.Parse(EnableState.Enabled);

                    //产品打印标签
                    ProductLabelEntity productLabel = new ProductLabelEntity();

                    string productLabelID = "";
                    // The label gets its own key from the key generator. It is linked to the
                    // product through productEntity.PKey, so the product key must already be set
                    // on the entity at this point.
                    CommonHelper.NewCommonPKey(CurrentDbType.MsSql, KeyCode.DefProductLabelPKey, out productLabelID);
                    productLabel.PKey = productLabelID;
                    // For a new product this key comes from the entity returned by GetEntity,
                    // since keyValue is still null here.
                    productLabel.FkProductId = productEntity.PKey;
                    productLabel.Category = productEntity.Category;
                    productLabel.ProductName = productEntity.ProductName;
                    productLabel.CreatorUserName = ERPUserManager.CurrentUser.Account;
                    productLabel.CreateTime = DateTime.Now;
                    // A new label starts with a print count of 0.
                    productLabel.PrintCount = 0;
                    productLabel.State = int.Parse(EnableState.Enabled);
                    // The label list holds exactly one label; edits leave the loaded
                    // ProductLabelList as GetEntity returned it.
                    productEntity.ProductLabelList = new List<ProductLabelEntity> { productLabel };
                }

                // The product, its warehouse rows, its unit rows and, for a new product, the label
                // are all passed in one Edit call. A null keyValue tells Edit to insert.
                flag = this.ProductInfoBLL.Edit(CurrentDbType.MsSql, productEntity, this.keyValue);
            }
            catch (Exception exp)
            {
                // Any failure while building or saving is logged and reported as false. The caller
                // then keeps the form open.
                Log.Error(exp.ToString());
                // Also covers Edit throwing, so the caller sees the same false as for a failed
                // save.
                flag = false;
            }

            return flag;
        }
        #endregion
        #endregion

        #region 控件事件
        #region 控件事件

        #region 窗体关闭
        /// <summary>
        /// Raised only from the two button handlers. Closing through the window frame does not
        /// raise it.
        /// </summary>
        public event FormClosedRefreashEventHandler OnFormClosedRefreash = null;

        void buttonXCancel_Click(object sender, EventArgs e)
        {
            // The form is closed before subscribers are notified. The current isRefresh value is
            // passed on, which is false unless a save succeeded.
            CurrentForm.Close();
            if (OnFormClosedRefreash != null)
            {
                // Receives false here unless a save already succeeded, which cannot happen since a
                // successful save closes the form.
                OnFormClosedRefreash(this.isRefresh);
            }
        }
        #endregion
        void buttonXSave_Click(object sender, EventArgs e)
        {
            // On success keyValue is cleared, and subscribers are told to refresh.
            if (FromComit())
            {
                // Set before the notice so the event below passes true.
                this.isRefresh = true;
                // The success message is shown before the form closes.
                this.ShowInfoMsg("产品记录保存成功！");
                // Cleared after Edit used it, so the form no longer holds the saved key once it
                // closes.
                this.keyValue = null;
                this.CurrentForm.Close();
                if (OnFormClosedRefreash != null)
                {
                    // Subscribers added by FrmOperate reload the list only because true is passed.
                    OnFormClosedRefreash(this.isRefresh);
                }
            }
        }
        /// <summary>
        /// 回回车移动焦点
        /// </summary>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter moves focus. All other keys are left to the control.
            if (e.KeyChar != (char)Keys.Enter || sender == null)
            {
                // A null sender or any key other than Enter falls through unchanged.
                return;
            }
            // Every registered sender is a Control, so the cast holds; the name string picks the
            // next field.
            string objId = (sender as Control).Name;
            // Focus follows a fixed order: category, name, unit, cost, price, stock, notes.
            // Controls outside this list, including notes itself, end the chain.
            switch (objId)
            {
                case "cmbCategory":
                    txtProductName.Focus();
                    // Puts the caret at the start of the next field's existing text.
                    txtProductName.SelectionStart = 0;
                    break;
                case "txtProductName":
                    txtUnitNum.Focus();
                    txtUnitNum.SelectionStart = 0;
                    break;
                case "txtUnitNum":
                    txtCost.Focus();
                    txtCost.SelectionStart = 0;
                    break;
                case "txtCost":
                    txtPrice.Focus();
                    txtPrice.SelectionStart = 0;
                    break;
                case "txtPrice":
                    txtStock.Focus();
                    txtStock.SelectionStart = 0;
                    break;
                case "txtStock":
                    txtProductDesc.Focus();
                    txtProductDesc.SelectionStart = 0;
                    break;
                default:
                    // txtProductDesc and any other name stop here, so Enter in the multiline notes
                    // box keeps its normal behaviour.
                    return;
            }
        }

        /// <summary>
        /// 文本框的自定义按钮，各文本框均不显示
        /// </summary>
        private void txtProductDesc_CustomButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every close, whether from Save, Cancel or the window frame.
        /// </summary>
        private void ProductManageEdit_FormClosed(object sender, EventArgs e)
        {
            // Closing the form hands control back to the main window.
            Program.SystemMain.FormControl();
        }
        #endregion
        #endregion

        #region 资源释放
        #region 资源释放 +Dispose(bool disposing)
        /// <summary>
        /// 资源释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer pass.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always called, so the base form frees its own resources even when components is
            // null.
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Windows 窗体设计器生成的代码
        #region 组件初始化 +InitializeComponent()

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.ElementStyle elementStyle7 = new DevComponents.DotNetBar.ElementStyle();
            DevComponents.DotNetBar.ElementStyle elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();

            this.label7 = new System.Windows.Forms.Label();
            this.txtUnitNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCost = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label13 = new System.Windows.Forms.Label();
            this.txtStock = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label14 = new System.Windows.Forms.Label();
            this.txtProductDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.txtProductName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStandard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx1 = new System.Windows.Forms.Panel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chbIsImportant = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.DgvLoate = new RDIFramework.Test.Common.MEditGrid();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.DgvUnit = new RDIFramework.Test.Common.MEditGrid();
            this.label10 = new System.Windows.Forms.Label();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.fbiPictureBoxPhoto = new RDIFramework.Test.Common.FrameworkPictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtcreatorname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCreatorUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDutyPersonName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonXSave = new DevComponents.DotNetBar.ButtonX();
            this.buttonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.panel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.fbiPictureBoxPhoto.SuspendLayout();
            this.SuspendLayout();
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 17);
            this.label7.TabIndex = 75;
            this.label7.Text = "单位";
            // txtUnitNum
            this.txtUnitNum.Border.Class = "TextBoxBorder";
            this.txtUnitNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUnitNum.ButtonCustom.Image = global::RDIFramework.Test.Properties.Resources.卡片放大;
            this.txtUnitNum.ButtonCustom.Text = "null";
            this.txtUnitNum.ButtonCustom.Tooltip = "null";
            this.txtUnitNum.ButtonCustom.Visible = true;
            this.txtUnitNum.ButtonCustom2.Image = global::RDIFramework.Test.Properties.Resources.十字标注;
            this.txtUnitNum.ButtonCustom2.Text = "null";
            this.txtUnitNum.ButtonCustom2.Tooltip = "null";
            this.txtUnitNum.ButtonCustom2.Visible = true;
            this.txtUnitNum.CustomButtonImage = global::RDIFramework.Test.Properties.Resources.公式;
            this.txtUnitNum.CustomButtonVisible = false;
            this.txtUnitNum.Location = new System.Drawing.Point(49, 92);
            this.txtUnitNum.Name = "txtUnitNum";
            this.txtUnitNum.Size = new System.Drawing.Size(275, 23);
            this.txtUnitNum.TabIndex = 7;
            this.txtUnitNum.CustomButtonClick += new System.EventHandler(this.txtProductDesc_CustomButtonClick);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(330, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 17);
            this.label11.TabIndex = 75;
            this.label11.Text = "成本";
            // txtCost
            this.txtCost.Border.Class = "TextBoxBorder";
            this.txtCost.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCost.ButtonCustom.Image = global::RDIFramework.Test.Properties.Resources.卡片放大;
            this.txtCost.ButtonCustom.Text = "null";
            this.txtCost.ButtonCustom.Tooltip = "null";
            this.txtCost.ButtonCustom.Visible = true;
            this.txtCost.ButtonCustom2.Image = global::RDIFramework.Test.Properties.Resources.十字标注;
            this.txtCost.ButtonCustom2.Text = "null";
            this.txtCost.ButtonCustom2.Tooltip = "null";
            this.txtCost.ButtonCustom2.Visible = true;
            this.txtCost.CustomButtonImage = global::RDIFramework.Test.Properties.Resources.公式;
            this.txtCost.CustomButtonVisible = false;
            this.txtCost.Location = new System.Drawing.Point(373, 64);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(280, 23);
            this.txtCost.TabIndex = 10;
            this.txtCost.CustomButtonClick += new System.EventHandler(this.txtProductDesc_CustomButtonClick);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(330, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 17);
            this.label12.TabIndex = 75;
            this.label12.Text = "售价";
            // txtPrice
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice.ButtonCustom.Image = global::RDIFramework.Test.Properties.Resources.卡片放大;
            this.txtPrice.ButtonCustom.Text = "null";
            this.txtPrice.ButtonCustom.Tooltip = "null";
            this.txtPrice.ButtonCustom.Visible = true;
            this.txtPrice.ButtonCustom2.Image = global::RDIFramework.Test.Properties.Resources.十字标注;
            this.txtPrice.ButtonCustom2.Text = "null";
            this.txtPrice.ButtonCustom2.Tooltip = "null";
            this.txtPrice.ButtonCustom2.Visible = true;
            this.txtPrice.CustomButtonImage = global::RDIFramework.Test.Properties.Resources.公式;
            this.txtPrice.CustomButtonVisible = false;
            this.txtPrice.Location = new System.Drawing.Point(373, 92);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(280, 23);
            this.txtPrice.TabIndex = 12;
            this.txtPrice.CustomButtonClick += new System.EventHandler(this.txtProductDesc_CustomButtonClick);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 17);
            this.label13.TabIndex = 75;
            this.label13.Text = "库存";
            // txtStock
            this.txtStock.Border.Class = "TextBoxBorder";
            this.txtStock.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStock.ButtonCustom.Image = global::RDIFramework.Test.Properties.Resources.卡片放大;
            this.txtStock.ButtonCustom.Text = "null";
            this.txtStock.ButtonCustom.Tooltip = "null";
            this.txtStock.ButtonCustom.Visible = true;
            this.txtStock.ButtonCustom2.Image = global::RDIFramework.Test.Properties.Resources.十字标注;
            this.txtStock.ButtonCustom2.Text = "null";
            this.txtStock.ButtonCustom2.Tooltip = "null";
            this.txtStock.ButtonCustom2.Visible = true;
            this.txtStock.CustomButtonImage = global::RDIFramework.Test.Properties.Resources.公式;
            this.txtStock.CustomButtonVisible = false;
            this.txtStock.Location = new System.Drawing.Point(49, 120);
            this.txtStock.Name = "txtStock";
            this.txtStock.Size = new System.Drawing.Size(275, 23);
            this.txtStock.TabIndex = 13;
            this.txtStock.CustomButtonClick += new System.EventHandler(this.txtProductDesc_CustomButtonClick);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 153);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 17);
            this.label14.TabIndex = 75;
            this.label14.Text = "备注";
            // txtProductDesc
            this.txtProductDesc.Border.Class = "TextBoxBorder";
            this.txtProductDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductDesc.ButtonCustom.Image = RDIFramework.Test.Properties.Resources.卡片放大;
            this.txtProductDesc.ButtonCustom.Text = "null";
            this.txtProductDesc.ButtonCustom.Tooltip = "null";
            this.txtProductDesc.ButtonCustom.Visible = true;
            this.txtProductDesc.ButtonCustom2.Image = RDIFramework.Test.Properties.Resources.十字标注;
            this.txtProductDesc.ButtonCustom2.Text = "null";
            this.txtProductDesc.ButtonCustom2.Tooltip = "null";
            this.txtProductDesc.ButtonCustom2.Visible = true;
            this.txtProductDesc.CustomButtonImage = RDIFramework.Test.Properties.Resources.公式;
            this.txtProductDesc.CustomButtonVisible = false;
            this.txtProductDesc.Location = new System.Drawing.Point(50, 149);
            this.txtProductDesc.Multiline = true;
            this.txtProductDesc.Name = "txtProductDesc";
            this.txtProductDesc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtProductDesc.Size = new System.Drawing.Size(603, 38);
            this.txtProductDesc.TabIndex = 18;
            this.txtProductDesc.CustomButtonClick += new System.EventHandler(this.txtProductDesc_CustomButtonClick);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "名称";
            // txtProductName
            this.txtProductName.Border.Class = "TextBoxBorder";
            this.txtProductName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductName.ButtonCustom.Image = global::RDIFramework.Test.Properties.Resources.卡片放大;
            this.txtProductName.ButtonCustom.Text = "null";
            this.txtProductName.ButtonCustom.Tooltip = "null";
            this.txtProductName.ButtonCustom.Visible = true;
            this.txtProductName.ButtonCustom2.Image = global::RDIFramework.Test.Properties.Resources.十字标注;
            this.txtProductName.ButtonCustom2.Text = "null";
            this.txtProductName.ButtonCustom2.Tooltip = "null";
            this.txtProductName.ButtonCustom2.Visible = true;
            this.txtProductName.CustomButtonImage = global::RDIFramework.Test.Properties.Resources.公式;
            this.txtProductName.CustomButtonVisible = false;
            this.txtProductName.Location = new System.Drawing.Point(373, 36);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(280, 23);
            this.txtProductName.TabIndex = 3;
            this.txtProductName.CustomButtonClick += new System.EventHandler(this.txtProductDesc_CustomButtonClick);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "分类";
            // txtStandard
            this.txtStandard.Border.Class = "TextBoxBorder";
            this.txtStandard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStandard.ButtonCustom.Image = RDIFramework.Test.Properties.Resources.卡片放大;
            this.txtStandard.ButtonCustom.Text = "null";
            this.txtStandard.ButtonCustom.Tooltip = "null";
            this.txtStandard.ButtonCustom.Visible = true;
            this.txtStandard.ButtonCustom2.Image = RDIFramework.Test.Properties.Resources.十字标注;
            this.txtStandard.ButtonCustom2.Text = "null";
            this.txtStandard.ButtonCustom2.Tooltip = "null";
            this.txtStandard.ButtonCustom2.Visible = true;
            this.txtStandard.CustomButtonImage = RDIFramework.Test.Properties.Resources.公式;
            this.txtStandard.CustomButtonVisible = false;
            this.txtStandard.Location = new System.Drawing.Point(49, 64);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(275, 23);
            this.txtStandard.TabIndex = 5;
            this.txtStandard.CustomButtonClick += new System.EventHandler(this.txtProductDesc_CustomButtonClick);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "规格";
            // cmbCategory
            this.cmbCategory.DropDownHeight = 180;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.IntegralHeight = false;
            this.cmbCategory.Location = new System.Drawing.Point(50, 36);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(274, 25);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.ValueMember = "key";
            this.cmbCategory.DisplayMember = "name";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 17);
            this.label3.TabIndex = 75;
            this.label3.Text = "创建人";
            // txtcreatorname
            this.txtcreatorname.Location = new System.Drawing.Point(373, 120);
            this.txtcreatorname.Name = "txtcreatorname";
            this.txtcreatorname.ReadOnly = true;
            this.txtcreatorname.Size = new System.Drawing.Size(80, 23);
            this.txtcreatorname.TabIndex = 14;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(458, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 17);
            this.label5.TabIndex = 75;
            this.label5.Text = "账号";
            // txtCreatorUserName
            this.txtCreatorUserName.Location = new System.Drawing.Point(490, 120);
            this.txtCreatorUserName.Name = "txtCreatorUserName";
            this.txtCreatorUserName.ReadOnly = true;
            this.txtCreatorUserName.Size = new System.Drawing.Size(70, 23);
            this.txtCreatorUserName.TabIndex = 15;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(565, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 17);
            this.label6.TabIndex = 75;
            this.label6.Text = "负责人";
            // txtDutyPersonName
            this.txtDutyPersonName.Location = new System.Drawing.Point(610, 120);
            this.txtDutyPersonName.Name = "txtDutyPersonName";
            this.txtDutyPersonName.ReadOnly = true;
            this.txtDutyPersonName.Size = new System.Drawing.Size(80, 23);
            this.txtDutyPersonName.TabIndex = 16;
            // buttonXSave
            this.buttonXSave.Location = new System.Drawing.Point(677, 36);
            this.buttonXSave.Name = "buttonXSave";
            this.buttonXSave.Size = new System.Drawing.Size(75, 23);
            this.buttonXSave.TabIndex = 78;
            this.buttonXSave.Text = "保存";
            this.buttonXSave.Click += new System.EventHandler(this.buttonXSave_Click);
            // buttonXCancel
            this.buttonXCancel.Location = new System.Drawing.Point(677, 64);
            this.buttonXCancel.Name = "buttonXCancel";
            this.buttonXCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonXCancel.TabIndex = 79;
            this.buttonXCancel.Text = "取消";
            this.buttonXCancel.Click += new System.EventHandler(this.buttonXCancel_Click);
            // panel1
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 670);
            this.panel1.TabIndex = 44;
            // panelEx1
            this.panelEx1.BackColor = System.Drawing.Color.Transparent;
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.Controls.Add(this.groupPanel4);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(770, 670);
            this.panelEx1.TabIndex = 46;
            // groupPanel1
            this.groupPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel1.BackgroundStyle.CornerDiameter = 5;
            this.groupPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.BackgroundStyle.PaddingLeft = 2;
            this.groupPanel1.CaptionStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(125)))), ((int)(((byte)(216)))));
            this.groupPanel1.CaptionStyle.BorderBottomWidth = 1;
            this.groupPanel1.CaptionStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel1.CaptionStyle.BorderLeftWidth = 1;
            this.groupPanel1.CaptionStyle.BorderRightWidth = 1;
            this.groupPanel1.CaptionStyle.BorderTopWidth = 1;
            this.groupPanel1.Controls.Add(this.chbIsImportant);
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.txtcreatorname);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.txtCreatorUserName);
            this.groupPanel1.Controls.Add(this.label6);
            this.groupPanel1.Controls.Add(this.txtDutyPersonName);
            this.groupPanel1.Controls.Add(this.buttonXSave);
            this.groupPanel1.Controls.Add(this.buttonXCancel);
            this.groupPanel1.Controls.Add(this.txtUnitNum);
            this.groupPanel1.Controls.Add(this.txtCost);
            this.groupPanel1.Controls.Add(this.txtPrice);
            this.groupPanel1.Controls.Add(this.txtStock);
            this.groupPanel1.Controls.Add(this.txtProductDesc);
            this.groupPanel1.Controls.Add(this.txtProductName);
            this.groupPanel1.Controls.Add(this.txtStandard);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.label13);
            this.groupPanel1.Controls.Add(this.label12);
            this.groupPanel1.Controls.Add(this.label14);
            this.groupPanel1.Controls.Add(this.label7);
            this.groupPanel1.Controls.Add(this.label11);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.cmbCategory);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(770, 500);
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 5;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerDiameter = 5;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerDiameter = 5;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 44;
            this.groupPanel1.Text = "基本信息";
            // chbIsImportant
            this.chbIsImportant.BackColor = System.Drawing.Color.Transparent;
            this.chbIsImportant.BackgroundStyle.Class = "";
            this.chbIsImportant.Checked = true;
            this.chbIsImportant.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsImportant.CheckValue = "Y";
            this.chbIsImportant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chbIsImportant.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbIsImportant.ForeColor = System.Drawing.Color.Black;
            this.chbIsImportant.Location = new System.Drawing.Point(677, 147);
            this.chbIsImportant.Name = "chbIsImportant";
            this.chbIsImportant.Size = new System.Drawing.Size(64, 21);
            this.chbIsImportant.TabIndex = 77;
            this.chbIsImportant.Text = "菜单";
            // groupPanel2
            this.groupPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel2.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel2.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel2.BackgroundStyle.CornerDiameter = 5;
            this.groupPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.BackgroundStyle.PaddingLeft = 2;
            this.groupPanel2.CaptionStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(125)))), ((int)(((byte)(216)))));
            this.groupPanel2.CaptionStyle.BorderBottomWidth = 1;
            this.groupPanel2.CaptionStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel2.CaptionStyle.BorderLeftWidth = 1;
            this.groupPanel2.CaptionStyle.BorderRightWidth = 1;
            this.groupPanel2.CaptionStyle.BorderTopWidth = 1;
            this.groupPanel2.Controls.Add(this.DgvLoate);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel2.Location = new System.Drawing.Point(0, 187);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(768, 200);
            this.groupPanel2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 5;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerDiameter = 5;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerDiameter = 5;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.TabIndex = 114;
            this.groupPanel2.Text = "仓库";
            // DgvLoate
            this.DgvLoate.AllowEditOnAfterMouseDown = false;
            elementStyle7.Class = "";
            elementStyle7.WordWrap = true;
            this.DgvLoate.BackGroundStyle = elementStyle7;
            this.DgvLoate.ColumnContextMenuEnabled = false;
            this.DgvLoate.DefaultRowHeight = 25;
            this.DgvLoate.DisplayFormatDecimalColumns = false;
            this.DgvLoate.FilterGlyphAlwaysVisible = false;
            this.DgvLoate.FilterStartValue = "0";
            this.DgvLoate.FilterVisible = false;
            this.DgvLoate.FooterRowHeight = 22;
            this.DgvLoate.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DgvLoate.GroupByRowHeight = 24;
            this.DgvLoate.Location = new System.Drawing.Point(1, 0);
            this.DgvLoate.PrimaryGrid.AutoGenerateColumns = false;
            gridColumn1.DataPropertyName = "WarehouseID";
            gridColumn1.EditorType = GridTextColumnEditorRegistry.ComboBoxDropDown;
            gridColumn1.HeaderText = "仓库";
            gridColumn1.Name = "WarehouseID";
            gridColumn1.ReadOnly = true;
            gridColumn1.TextDisplayMember = "WarehouseName";
            gridColumn1.TextMemberPath = "WarehouseID";
            gridColumn1.Width = 150;
            gridColumn2.CellStyles.Default.Class = "";
            gridColumn2.CellStyles.Default.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gridColumn2.DataPropertyName = "DefaultInLocationCode";
            gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextPopupEditControl);
            gridColumn2.EditStartOptions = DevComponents.DotNetBar.SuperGrid.EditStartActions.MouseUpSelected;
            gridColumn2.HeaderText = "默认入库位";
            gridColumn2.Name = "DefaultInLocationCode";
            gridColumn2.ReadOnly = true;
            gridColumn2.Width = 120;
            gridColumn3.DataPropertyName = "DefaultOutLocationCode";
            gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextPopupEditControl);
            gridColumn3.EditStartOptions = DevComponents.DotNetBar.SuperGrid.EditStartActions.MouseUpSelected;
            gridColumn3.HeaderText = "默认出库位";
            gridColumn3.Name = "DefaultOutLocationCode";
            gridColumn3.ReadOnly = true;
            gridColumn3.Width = 120;
            gridColumn4.DataPropertyName = "State";
            gridColumn4.EditorType = GridTextColumnEditorRegistry.ComboBoxList;
            gridColumn4.HeaderText = "状态";
            gridColumn4.Name = "State";
            gridColumn4.TextAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn5.CellStyles.Default.Class = "";
            gridColumn5.CellStyles.Default.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gridColumn5.DataPropertyName = "Remark";
            gridColumn5.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextPopupEditControl);
            gridColumn5.EditStartOptions = DevComponents.DotNetBar.SuperGrid.EditStartActions.MouseUpSelected;
            gridColumn5.HeaderText = "备注";
            gridColumn5.Name = "Remark";
            this.DgvLoate.PrimaryGrid.Columns.Add(gridColumn1);
            this.DgvLoate.PrimaryGrid.Columns.Add(gridColumn2);
            this.DgvLoate.PrimaryGrid.Columns.Add(gridColumn3);
            this.DgvLoate.PrimaryGrid.Columns.Add(gridColumn4);
            this.DgvLoate.PrimaryGrid.Columns.Add(gridColumn5);
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.CaptionStyles.FocusedCell.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.CaptionStyles.MultipleSortIndicator.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.CaptionStyles.SortIndicator.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.Default.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.Editor.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.MultilineEditor.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Background.Color1 = System.Drawing.SystemColors.Control;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Bottom.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Bottom.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Bottom.Width = 1;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Left.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Left.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Left.Width = 1;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Right.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Right.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Right.Width = 1;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Top.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Top.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Top.Width = 1;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.Selected.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.DataCellStyles.SelectedReadOnly.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.Default.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupBackground.Custom = true;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupBackground.Parent = this.DgvLoate;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBox.Background.Color1 = System.Drawing.Color.WhiteSmoke;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBox.Background.Color2 = System.Drawing.Color.WhiteSmoke;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBox.Parent = null;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBoxActive.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBoxActive.Text.Color = System.Drawing.Color.Black;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByIndicator.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByText.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupExpandCollapse.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupHeader.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border = DevComponents.DotNetBar.SuperGrid.Style.Border.Single;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Bottom.Width = 1;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.CornerSize = ((uint)(0u));
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Custom = true;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Right.Width = 1;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Style = DevComponents.DotNetBar.SuperGrid.Style.BorderStyle.Raised;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Top.Width = 1;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.ColorScheme.Border1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.ColorScheme.Border2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.ColorScheme.Custom = true;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Corner.MinimumSize = new System.Drawing.Size(130, 40);
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Custom = true;
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Text.Indent = new DevComponents.DotNetBar.SuperGrid.Style.Indent(0, 0, 15, 0);
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.DefaultVisualStyles.RowHeaderStyles.Default.Parent = "SuperGrid";
            this.DgvLoate.PrimaryGrid.ExportStartAtActiveExportExtentOnly = true;
            this.DgvLoate.PrimaryGrid.FocusCellFormatting.TextColor = System.Drawing.SystemColors.ControlText;
            this.DgvLoate.PrimaryGrid.NewRowEnterKeyBehavior = DevComponents.DotNetBar.SuperGrid.NewRowEnterKeyBehaviors.MoveToNearestCorrespondingCell;
            this.DgvLoate.PrimaryGrid.ReadOnly = true;
            this.DgvLoate.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.DgvLoate.PrimaryGrid.ShowTreeLines = false;
            this.DgvLoate.Size = new System.Drawing.Size(765, 200);
            this.DgvLoate.TabIndex = 55;
            this.DgvLoate.Text = "meditGrid1";
            // groupPanel3
            this.groupPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel3.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel3.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel3.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel3.BackgroundStyle.CornerDiameter = 5;
            this.groupPanel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.BackgroundStyle.PaddingLeft = 2;
            this.groupPanel3.CaptionStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(125)))), ((int)(((byte)(216)))));
            this.groupPanel3.CaptionStyle.BorderBottomWidth = 1;
            this.groupPanel3.CaptionStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel3.CaptionStyle.BorderLeftWidth = 1;
            this.groupPanel3.CaptionStyle.BorderRightWidth = 1;
            this.groupPanel3.CaptionStyle.BorderTopWidth = 1;
            this.groupPanel3.Controls.Add(this.DgvUnit);
            this.groupPanel3.Controls.Add(this.label10);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel3.Location = new System.Drawing.Point(768, 187);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(0, 313);
            this.groupPanel3.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel3.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 5;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseDown.CornerDiameter = 5;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.StyleMouseOver.CornerDiameter = 5;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.TabIndex = 113;
            this.groupPanel3.Text = "单位";
            // DgvUnit
            this.DgvUnit.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DgvUnit.AllowEditOnAfterMouseDown = false;
            elementStyle3.Class = "";
            elementStyle3.WordWrap = true;
            this.DgvUnit.BackGroundStyle = elementStyle3;
            this.DgvUnit.ColumnContextMenuEnabled = false;
            this.DgvUnit.DefaultRowHeight = 25;
            this.DgvUnit.DisplayFormatDecimalColumns = false;
            this.DgvUnit.FilterGlyphAlwaysVisible = false;
            this.DgvUnit.FilterStartValue = "0";
            this.DgvUnit.FilterVisible = false;
            this.DgvUnit.FooterRowHeight = 22;
            this.DgvUnit.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DgvUnit.GroupByRowHeight = 24;
            this.DgvUnit.Location = new System.Drawing.Point(-1, 0);
            this.DgvUnit.PrimaryGrid.AutoGenerateColumns = false;
            gridColumn6.DataPropertyName = "UnitName";
            gridColumn6.EditorType = GridTextColumnEditorRegistry.TextBoxInt32;
            gridColumn6.HeaderText = "单位名称";
            gridColumn6.Name = "UnitName";
            gridColumn6.TextAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            gridColumn6.Width = 80;
            gridColumn7.DataPropertyName = "Num";
            gridColumn7.EditorType = GridTextColumnEditorRegistry.ComboBoxSpinner;
            gridColumn7.HeaderText = "数量";
            gridColumn7.Name = "Num";
            gridColumn8.DataPropertyName = "State";
            gridColumn8.EditorType = GridTextColumnEditorRegistry.ComboBoxList;
            gridColumn8.HeaderText = "状态";
            gridColumn8.Name = "State";
            gridColumn8.TextAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.DgvUnit.PrimaryGrid.Columns.Add(gridColumn6);
            this.DgvUnit.PrimaryGrid.Columns.Add(gridColumn7);
            this.DgvUnit.PrimaryGrid.Columns.Add(gridColumn8);
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.CaptionStyles.FocusedCell.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.CaptionStyles.MultipleSortIndicator.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.CaptionStyles.SortIndicator.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.Default.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.Editor.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.MultilineEditor.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Background.Color1 = System.Drawing.SystemColors.Control;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Bottom.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Bottom.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Bottom.Width = 1;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Left.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Left.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Left.Width = 1;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Right.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Right.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Right.Width = 1;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Top.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Top.Type = DevComponents.DotNetBar.SuperGrid.Style.BorderType.Solid;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.ReadOnly.Border.Top.Width = 1;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.Selected.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.DataCellStyles.SelectedReadOnly.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.Default.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupBackground.Custom = true;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupBackground.Parent = this.DgvUnit;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBox.Background.Color1 = System.Drawing.Color.WhiteSmoke;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBox.Background.Color2 = System.Drawing.Color.WhiteSmoke;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBox.Parent = null;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBoxActive.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByBoxActive.Text.Color = System.Drawing.Color.Black;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByIndicator.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupByText.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupExpandCollapse.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.GroupRowStyles.GroupHeader.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border = DevComponents.DotNetBar.SuperGrid.Style.Border.Single;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Bottom.Width = 1;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.CornerSize = ((uint)(0u));
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Custom = true;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Right.Width = 1;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Style = DevComponents.DotNetBar.SuperGrid.Style.BorderStyle.Raised;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Border.Top.Width = 1;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.ColorScheme.Border1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.ColorScheme.Border2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.ColorScheme.Custom = true;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Corner.MinimumSize = new System.Drawing.Size(130, 40);
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Custom = true;
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.ColumnHeader.Text.Indent = new DevComponents.DotNetBar.SuperGrid.Style.Indent(0, 0, 15, 0);
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.HeaderStyles.Default.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.DefaultVisualStyles.RowHeaderStyles.Default.Parent = "SuperGrid";
            this.DgvUnit.PrimaryGrid.ExportStartAtActiveExportExtentOnly = true;
            this.DgvUnit.PrimaryGrid.FocusCellFormatting.TextColor = System.Drawing.SystemColors.ControlText;
            this.DgvUnit.PrimaryGrid.NewRowEnterKeyBehavior = DevComponents.DotNetBar.SuperGrid.NewRowEnterKeyBehaviors.MoveToNearestCorrespondingCell;
            this.DgvUnit.PrimaryGrid.ReadOnly = true;
            this.DgvUnit.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Cell;
            this.DgvUnit.PrimaryGrid.ShowTreeLines = false;
            this.DgvUnit.Size = new System.Drawing.Size(-5, 12);
            this.DgvUnit.TabIndex = 0;
            this.DgvUnit.Text = "meditGrid1";
            // label10
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(-1, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(2, 7);
            this.label10.TabIndex = 49;
            // groupPanel4
            this.groupPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel4.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel4.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel4.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel4.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel4.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel4.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel4.BackgroundStyle.CornerDiameter = 5;
            this.groupPanel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.BackgroundStyle.PaddingLeft = 2;
            this.groupPanel4.CaptionStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(125)))), ((int)(((byte)(216)))));
            this.groupPanel4.CaptionStyle.BorderBottomWidth = 1;
            this.groupPanel4.CaptionStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel4.CaptionStyle.BorderLeftWidth = 1;
            this.groupPanel4.CaptionStyle.BorderRightWidth = 1;
            this.groupPanel4.CaptionStyle.BorderTopWidth = 1;
            this.groupPanel4.Controls.Add(this.fbiPictureBoxPhoto);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel4.Location = new System.Drawing.Point(0, 500);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(770, 170);
            this.groupPanel4.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel4.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(162)))), ((int)(((byte)(192)))));
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 5;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseDown.CornerDiameter = 5;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.StyleMouseOver.CornerDiameter = 5;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.TabIndex = 45;
            this.groupPanel4.Text = "产品图片";
            // fbiPictureBoxPhoto
            this.fbiPictureBoxPhoto.BackColor = System.Drawing.Color.White;
            this.fbiPictureBoxPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fbiPictureBoxPhoto.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.fbiPictureBoxPhoto.IsCanEdit = true;
            this.fbiPictureBoxPhoto.IsExitsFile = false;
            this.fbiPictureBoxPhoto.Location = new System.Drawing.Point(0, 0);
            this.fbiPictureBoxPhoto.Name = "fbiPictureBoxPhoto";
            this.fbiPictureBoxPhoto.PictuerSize = new System.Drawing.Size(100, 100);
            this.fbiPictureBoxPhoto.Size = new System.Drawing.Size(768, 168);
            this.fbiPictureBoxPhoto.TabIndex = 43;
            this.fbiPictureBoxPhoto.Title = "";
            this.fbiPictureBoxPhoto.UpPicType = RDIFramework.Utilities.UpLoadPicType.批量上传;
            // FrmProductEdit
            this.AcceptButton = this.buttonXSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 670);
            this.Controls.Add(this.panel1);
            this.Name = "FrmProductEdit";
            this.Text = "产品信息编辑";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductManageEdit_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.fbiPictureBoxPhoto.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Windows 窗体设计器生成的代码
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUnitNum;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCost;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrice;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStock;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProductDesc;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProductName;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStandard;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// A DropDownList combo, so the user can only pick keys present in the category table.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Panel panel1;
        private FrameworkPictureBox fbiPictureBoxPhoto;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Warehouse grid whose columns bind to WarehouseID, DefaultInLocationCode,
        /// DefaultOutLocationCode, State and Remark, the names SetObject and GetobjectList work
        /// with.
        /// </summary>
        private MEditGrid DgvLoate;
        /// <summary>
        /// Unit grid whose columns bind to UnitName, Num and State; SetForm fills it and FromComit
        /// reads it back.
        /// </summary>
        private MEditGrid DgvUnit;
        private System.Windows.Forms.Panel panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        /// <summary>
        /// Starts checked from the designer, so a new product saves IsImportant 1 unless the user
        /// clears it; SetForm overwrites it for loaded products.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chbIsImportant;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcreatorname;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCreatorUserName;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDutyPersonName;
        private DevComponents.DotNetBar.ButtonX buttonXSave;
        private DevComponents.DotNetBar.ButtonX buttonXCancel;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}

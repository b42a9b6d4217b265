/*
 * A search screen that filters sale lines with their discounts, read from an XML file beside the
 * executable, and shows the matches in a grid. The top panel holds paired from/to boxes for
 * customer number, customer name, product number and product name, two optional date pickers and a
 * discount ceiling. Search reads the whole file, keeps only rows that pass every test, and binds a
 * filtered copy to the grid, whose table style maps the same table name. Clear resets the inputs
 * but leaves the grid's last results showing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infoking.BizPeri.Windows.Control;

namespace EvtaDor.BizPeri.Client.WinUI
{
	/// <summary>
	/// 销售产品折扣查询
	/// </summary>
	public partial class FrmSaleProductDiscountSearch : System.Windows.Forms.Form
	{
		private Infoking.Common.Windows.Control.IKPanel ikPanel1;
		private Infoking.BizPeri.Windows.Control.IKExtendGrid dgProduct;
		private Infoking.Common.Windows.Control.IKPanel ikPanel2;
		private Infoking.Common.Windows.Control.IKButton btnEmpty;
		private Infoking.Common.Windows.Control.IKButton btnSearch;
		private Infoking.Common.Windows.Control.IKLabel ikLabel10;
		private Infoking.Common.Windows.Control.IKTextBox txtDiscount;
		private Infoking.Common.Windows.Control.IKLabel ikLabel3;
		private Infoking.Common.Windows.Control.IKTextBox txtProductName2;
		private Infoking.Common.Windows.Control.IKLabel ikLabel9;
		private Infoking.Common.Windows.Control.IKTextBox txtProductName1;
		private Infoking.Common.Windows.Control.IKLabel ikLabel8;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbProductNo2;
		private Infoking.Common.Windows.Control.IKLabel ikLabel7;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbProductNo1;
		private Infoking.Common.Windows.Control.IKLabel ikLabel6;
		private Infoking.Common.Windows.Control.IKDateTimePicker dtEnd;
		private Infoking.Common.Windows.Control.IKLabel ikLabel5;
		private Infoking.Common.Windows.Control.IKDateTimePicker dtStart;
		private Infoking.Common.Windows.Control.IKTextBox txtCustomerName2;
		private Infoking.Common.Windows.Control.IKLabel ikLabel4;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbCustomerNo2;
		private Infoking.Common.Windows.Control.IKLabel ikLabel2;
		private Infoking.Common.Windows.Control.IKLabel lbSaleDate;
		private Infoking.Common.Windows.Control.IKTextBox txtCustomerName1;
		private Infoking.Common.Windows.Control.IKLabel lbCustomerName;
		private Infoking.Common.Windows.Control.IKLabel ikLabel1;
		private Infoking.BizPeri.Windows.Control.IKTextButton tbCustomerNo1;
		private Infoking.BizPeri.Windows.Control.IKGradualLabel ikGradualLabel1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
		/// <summary>
		/// Holds ikGradualLabel1, which is created with it, so Dispose releases that label through
		/// this container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Methods

		public FrmSaleProductDiscountSearch()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on the disposing path, not when run from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Whether the value lies from the first text to the second, both included; an empty end is
		/// open.
		/// </summary>
		private static bool InRange(object value, string from, string to)
		{
			// Values compare by their ordinal text, so numbers compare as strings: with bounds "2"
			// and "10", a value "5" fails because "5" sorts after "10". A DBNull field gives "",
			// which fails any non-empty lower bound.
			string text = value.ToString();
			// A bound of only spaces counts as empty and leaves that end open; matching is
			// case-sensitive.
			from = from.Trim();
			to = to.Trim();
			return (from.Length == 0 || string.CompareOrdinal(text, from) >= 0)
				&& (to.Length == 0 || string.CompareOrdinal(text, to) <= 0);
		}
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ikPanel1 = new Infoking.Common.Windows.Control.IKPanel();
			this.dgProduct = new Infoking.BizPeri.Windows.Control.IKExtendGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.ikPanel2 = new Infoking.Common.Windows.Control.IKPanel();
			this.btnEmpty = new Infoking.Common.Windows.Control.IKButton();
			this.btnSearch = new Infoking.Common.Windows.Control.IKButton();
			this.ikLabel10 = new Infoking.Common.Windows.Control.IKLabel();
			this.txtDiscount = new Infoking.Common.Windows.Control.IKTextBox();
			this.ikLabel3 = new Infoking.Common.Windows.Control.IKLabel();
			this.txtProductName2 = new Infoking.Common.Windows.Control.IKTextBox();
			this.ikLabel9 = new Infoking.Common.Windows.Control.IKLabel();
			this.txtProductName1 = new Infoking.Common.Windows.Control.IKTextBox();
			this.ikLabel8 = new Infoking.Common.Windows.Control.IKLabel();
			this.tbProductNo2 = new Infoking.BizPeri.Windows.Control.IKTextButton();
			this.ikLabel7 = new Infoking.Common.Windows.Control.IKLabel();
			this.tbProductNo1 = new Infoking.BizPeri.Windows.Control.IKTextButton();
			this.ikLabel6 = new Infoking.Common.Windows.Control.IKLabel();
			this.dtEnd = new Infoking.Common.Windows.Control.IKDateTimePicker();
			this.ikLabel5 = new Infoking.Common.Windows.Control.IKLabel();
			this.dtStart = new Infoking.Common.Windows.Control.IKDateTimePicker();
			this.txtCustomerName2 = new Infoking.Common.Windows.Control.IKTextBox();
			this.ikLabel4 = new Infoking.Common.Windows.Control.IKLabel();
			this.tbCustomerNo2 = new Infoking.BizPeri.Windows.Control.IKTextButton();
			this.ikLabel2 = new Infoking.Common.Windows.Control.IKLabel();
			this.lbSaleDate = new Infoking.Common.Windows.Control.IKLabel();
			this.txtCustomerName1 = new Infoking.Common.Windows.Control.IKTextBox();
			this.lbCustomerName = new Infoking.Common.Windows.Control.IKLabel();
			this.ikLabel1 = new Infoking.Common.Windows.Control.IKLabel();
			this.tbCustomerNo1 = new Infoking.BizPeri.Windows.Control.IKTextButton();
			this.ikGradualLabel1 = new Infoking.BizPeri.Windows.Control.IKGradualLabel(this.components);
			this.ikPanel1.SuspendLayout();
			this.ikPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ikPanel1
			// 
			this.ikPanel1.AutoScroll = true;
			this.ikPanel1.AutoScrollMinSize = new System.Drawing.Size(584, 424);
			this.ikPanel1.BackColor = System.Drawing.Color.Lavender;
			this.ikPanel1.Controls.Add(this.dgProduct);
			this.ikPanel1.Controls.Add(this.ikPanel2);
			this.ikPanel1.Controls.Add(this.ikGradualLabel1);
			this.ikPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ikPanel1.Location = new System.Drawing.Point(0, 0);
			this.ikPanel1.Name = "ikPanel1";
			this.ikPanel1.Size = new System.Drawing.Size(592, 433);
			this.ikPanel1.TabIndex = 0;
			// 
			// dgProduct
			// 
			this.dgProduct.BackColor = System.Drawing.Color.Lavender;
			this.dgProduct.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
			this.dgProduct.CaptionFont = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold);
			this.dgProduct.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dgProduct.CaptionText = "";
			this.dgProduct.CaptionVisible = false;
			this.dgProduct.CurrentPage = 1;
			this.dgProduct.DataSourceCount = 0;
			this.dgProduct.DataTableStyleName = "";
			this.dgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgProduct.EnableCopy = true;
			this.dgProduct.EnableExcel = true;
			this.dgProduct.EnableFirst = true;
			this.dgProduct.EnableFirstPage = true;
			this.dgProduct.EnableLast = true;
			this.dgProduct.EnableLastPage = true;
			this.dgProduct.EnableNext = true;
			this.dgProduct.EnableNextPage = true;
			this.dgProduct.EnablePaste = true;
			this.dgProduct.EnablePreview = true;
			this.dgProduct.EnablePrevious = true;
			this.dgProduct.EnablePrevPage = true;
			this.dgProduct.EnablePrint = true;
			this.dgProduct.EnableQuery = true;
			this.dgProduct.EnableRefresh = true;
			this.dgProduct.EnableSort = true;
			this.dgProduct.Font = new System.Drawing.Font("SimSun", 11.5F);
			this.dgProduct.Location = new System.Drawing.Point(0, 216);
			this.dgProduct.Name = "dgProduct";
			this.dgProduct.ReadOnly = true;
			this.dgProduct.RecordCount = 0;
			this.dgProduct.RowBeginIndex = 1;
			this.dgProduct.RowHeaderCheck = true;
			this.dgProduct.ShowRowIndex = true;
			this.dgProduct.Size = new System.Drawing.Size(592, 217);
			this.dgProduct.SupportPage = false;
			this.dgProduct.TabIndex = 3;
			this.dgProduct.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.dataGridTableStyle1});
			this.dgProduct.VisibleCopy = false;
			this.dgProduct.VisibleExcel = false;
			this.dgProduct.VisibleFirst = true;
			this.dgProduct.VisibleFirstPage = false;
			this.dgProduct.VisibleLast = true;
			this.dgProduct.VisibleLastPage = false;
			this.dgProduct.VisibleNext = true;
			this.dgProduct.VisibleNextPage = false;
			this.dgProduct.VisiblePaste = false;
			this.dgProduct.VisiblePreview = true;
			this.dgProduct.VisiblePrevious = true;
			this.dgProduct.VisiblePrevPage = false;
			this.dgProduct.VisiblePrint = false;
			this.dgProduct.VisibleQuery = true;
			this.dgProduct.VisibleRefresh = true;
			this.dgProduct.VisibleSeparatorAfterLast = true;
			this.dgProduct.VisibleSeparatorAfterPreview = true;
			this.dgProduct.VisibleSeparatorAfterRefresh = true;
			this.dgProduct.VisibleSeparatorAfterSort = false;
			this.dgProduct.VisibleSort = true;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.dataGridTextBoxColumn1,
																												  this.dataGridTextBoxColumn2,
																												  this.dataGridTextBoxColumn3,
																												  this.dataGridTextBoxColumn4,
																												  this.dataGridTextBoxColumn5,
																												  this.dataGridTextBoxColumn6,
																												  this.dataGridTextBoxColumn7,
																												  this.dataGridTextBoxColumn8,
																												  this.dataGridTextBoxColumn9,
																												  this.dataGridTextBoxColumn10,
																												  this.dataGridTextBoxColumn11});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "SaleProductDiscount";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "产品编号";
			this.dataGridTextBoxColumn1.MappingName = "ProductNo";
			this.dataGridTextBoxColumn1.Width = 75;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "产品名称";
			this.dataGridTextBoxColumn2.MappingName = "ProductName";
			this.dataGridTextBoxColumn2.Width = 75;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.dataGridTextBoxColumn3.Format = "f2";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "数量";
			this.dataGridTextBoxColumn3.MappingName = "Quantity";
			this.dataGridTextBoxColumn3.Width = 75;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.dataGridTextBoxColumn4.Format = "f2";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "单价";
			this.dataGridTextBoxColumn4.MappingName = "Price";
			this.dataGridTextBoxColumn4.Width = 75;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "f2";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "折扣";
			this.dataGridTextBoxColumn5.MappingName = "Discount";
			this.dataGridTextBoxColumn5.Width = 75;
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = "";
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "客户编号";
			this.dataGridTextBoxColumn6.MappingName = "CustomerNo";
			this.dataGridTextBoxColumn6.Width = 75;
			// 
			// dataGridTextBoxColumn7
			// 
			this.dataGridTextBoxColumn7.Format = "";
			this.dataGridTextBoxColumn7.FormatInfo = null;
			this.dataGridTextBoxColumn7.HeaderText = "客户名称";
			this.dataGridTextBoxColumn7.MappingName = "CustomerName";
			this.dataGridTextBoxColumn7.Width = 75;
			// 
			// dataGridTextBoxColumn8
			// 
			this.dataGridTextBoxColumn8.Format = "f2";
			this.dataGridTextBoxColumn8.FormatInfo = null;
			this.dataGridTextBoxColumn8.HeaderText = "客户折扣";
			this.dataGridTextBoxColumn8.MappingName = "CustomerDiscount";
			this.dataGridTextBoxColumn8.Width = 75;
			// 
			// dataGridTextBoxColumn9
			// 
			this.dataGridTextBoxColumn9.Format = "";
			this.dataGridTextBoxColumn9.FormatInfo = null;
			this.dataGridTextBoxColumn9.HeaderText = "销货单号";
			this.dataGridTextBoxColumn9.MappingName = "SaleNo";
			this.dataGridTextBoxColumn9.Width = 75;
			// 
			// dataGridTextBoxColumn10
			// 
			this.dataGridTextBoxColumn10.Format = "";
			this.dataGridTextBoxColumn10.FormatInfo = null;
			this.dataGridTextBoxColumn10.HeaderText = "销货日期";
			this.dataGridTextBoxColumn10.MappingName = "SaleDate";
			this.dataGridTextBoxColumn10.Width = 75;
			// 
			// dataGridTextBoxColumn11
			// 
			this.dataGridTextBoxColumn11.Format = "";
			this.dataGridTextBoxColumn11.FormatInfo = null;
			this.dataGridTextBoxColumn11.HeaderText = "业务负责";
			this.dataGridTextBoxColumn11.MappingName = "Salesman";
			this.dataGridTextBoxColumn11.Width = 75;
			// 
			// ikPanel2
			// 
			this.ikPanel2.Controls.Add(this.btnEmpty);
			this.ikPanel2.Controls.Add(this.btnSearch);
			this.ikPanel2.Controls.Add(this.ikLabel10);
			this.ikPanel2.Controls.Add(this.txtDiscount);
			this.ikPanel2.Controls.Add(this.ikLabel3);
			this.ikPanel2.Controls.Add(this.txtProductName2);
			this.ikPanel2.Controls.Add(this.ikLabel9);
			this.ikPanel2.Controls.Add(this.txtProductName1);
			this.ikPanel2.Controls.Add(this.ikLabel8);
			this.ikPanel2.Controls.Add(this.tbProductNo2);
			this.ikPanel2.Controls.Add(this.ikLabel7);
			this.ikPanel2.Controls.Add(this.tbProductNo1);
			this.ikPanel2.Controls.Add(this.ikLabel6);
			this.ikPanel2.Controls.Add(this.dtEnd);
			this.ikPanel2.Controls.Add(this.ikLabel5);
			this.ikPanel2.Controls.Add(this.dtStart);
			this.ikPanel2.Controls.Add(this.txtCustomerName2);
			this.ikPanel2.Controls.Add(this.ikLabel4);
			this.ikPanel2.Controls.Add(this.tbCustomerNo2);
			this.ikPanel2.Controls.Add(this.ikLabel2);
			this.ikPanel2.Controls.Add(this.lbSaleDate);
			this.ikPanel2.Controls.Add(this.txtCustomerName1);
			this.ikPanel2.Controls.Add(this.lbCustomerName);
			this.ikPanel2.Controls.Add(this.ikLabel1);
			this.ikPanel2.Controls.Add(this.tbCustomerNo1);
			this.ikPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ikPanel2.Location = new System.Drawing.Point(0, 28);
			this.ikPanel2.Name = "ikPanel2";
			this.ikPanel2.Size = new System.Drawing.Size(592, 188);
			this.ikPanel2.TabIndex = 2;
			// 
			// btnEmpty
			// 
			this.btnEmpty.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnEmpty.Location = new System.Drawing.Point(504, 159);
			this.btnEmpty.Name = "btnEmpty";
			this.btnEmpty.Size = new System.Drawing.Size(75, 23);
			this.btnEmpty.TabIndex = 27;
			this.btnEmpty.Text = "清　空";
			this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSearch.Location = new System.Drawing.Point(423, 159);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 26;
			this.btnSearch.Text = "查　询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// ikLabel10
			// 
			this.ikLabel10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel10.Location = new System.Drawing.Point(245, 166);
			this.ikLabel10.Name = "ikLabel10";
			this.ikLabel10.Size = new System.Drawing.Size(20, 16);
			this.ikLabel10.TabIndex = 25;
			this.ikLabel10.Text = "％";
			this.ikLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDiscount
			// 
			this.txtDiscount.Location = new System.Drawing.Point(96, 157);
			this.txtDiscount.Name = "txtDiscount";
			this.txtDiscount.Size = new System.Drawing.Size(150, 25);
			this.txtDiscount.TabIndex = 24;
			// 
			// ikLabel3
			// 
			this.ikLabel3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel3.Location = new System.Drawing.Point(4, 159);
			this.ikLabel3.Name = "ikLabel3";
			this.ikLabel3.Size = new System.Drawing.Size(92, 16);
			this.ikLabel3.TabIndex = 23;
			this.ikLabel3.Text = "折扣低于：";
			this.ikLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProductName2
			// 
			this.txtProductName2.Location = new System.Drawing.Point(341, 129);
			this.txtProductName2.Name = "txtProductName2";
			this.txtProductName2.Size = new System.Drawing.Size(150, 25);
			this.txtProductName2.TabIndex = 22;
			// 
			// ikLabel9
			// 
			this.ikLabel9.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel9.Location = new System.Drawing.Point(254, 131);
			this.ikLabel9.Name = "ikLabel9";
			this.ikLabel9.Size = new System.Drawing.Size(74, 16);
			this.ikLabel9.TabIndex = 21;
			this.ikLabel9.Text = "------------";
			this.ikLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProductName1
			// 
			this.txtProductName1.Location = new System.Drawing.Point(96, 129);
			this.txtProductName1.Name = "txtProductName1";
			this.txtProductName1.Size = new System.Drawing.Size(150, 25);
			this.txtProductName1.TabIndex = 20;
			// 
			// ikLabel8
			// 
			this.ikLabel8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel8.Location = new System.Drawing.Point(4, 131);
			this.ikLabel8.Name = "ikLabel8";
			this.ikLabel8.Size = new System.Drawing.Size(92, 16);
			this.ikLabel8.TabIndex = 19;
			this.ikLabel8.Text = "产品名称：";
			this.ikLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbProductNo2
			// 
			this.tbProductNo2.BackColor = System.Drawing.SystemColors.Control;
			this.tbProductNo2.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.tbProductNo2.Location = new System.Drawing.Point(341, 100);
			this.tbProductNo2.Name = "tbProductNo2";
			this.tbProductNo2.ReadOnly = false;
			this.tbProductNo2.Size = new System.Drawing.Size(150, 23);
			this.tbProductNo2.TabIndex = 18;
			this.tbProductNo2.Load += new System.EventHandler(this.tbProductNo2_Load);
			// 
			// ikLabel7
			// 
			this.ikLabel7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel7.Location = new System.Drawing.Point(254, 102);
			this.ikLabel7.Name = "ikLabel7";
			this.ikLabel7.Size = new System.Drawing.Size(74, 16);
			this.ikLabel7.TabIndex = 17;
			this.ikLabel7.Text = "------------";
			this.ikLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbProductNo1
			// 
			this.tbProductNo1.BackColor = System.Drawing.SystemColors.Control;
			this.tbProductNo1.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.tbProductNo1.Location = new System.Drawing.Point(96, 100);
			this.tbProductNo1.Name = "tbProductNo1";
			this.tbProductNo1.ReadOnly = false;
			this.tbProductNo1.Size = new System.Drawing.Size(150, 23);
			this.tbProductNo1.TabIndex = 16;
			// 
			// ikLabel6
			// 
			this.ikLabel6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel6.Location = new System.Drawing.Point(4, 102);
			this.ikLabel6.Name = "ikLabel6";
			this.ikLabel6.Size = new System.Drawing.Size(92, 16);
			this.ikLabel6.TabIndex = 15;
			this.ikLabel6.Text = "产品编号：";
			this.ikLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtEnd
			// 
			this.dtEnd.Checked = false;
			this.dtEnd.Location = new System.Drawing.Point(341, 70);
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.ShowCheckBox = true;
			this.dtEnd.Size = new System.Drawing.Size(152, 25);
			this.dtEnd.TabIndex = 14;
			// 
			// ikLabel5
			// 
			this.ikLabel5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel5.Location = new System.Drawing.Point(254, 73);
			this.ikLabel5.Name = "ikLabel5";
			this.ikLabel5.Size = new System.Drawing.Size(74, 16);
			this.ikLabel5.TabIndex = 13;
			this.ikLabel5.Text = "------------";
			this.ikLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtStart
			// 
			this.dtStart.Checked = false;
			this.dtStart.Location = new System.Drawing.Point(96, 68);
			this.dtStart.Name = "dtStart";
			this.dtStart.ShowCheckBox = true;
			this.dtStart.Size = new System.Drawing.Size(152, 25);
			this.dtStart.TabIndex = 12;
			// 
			// txtCustomerName2
			// 
			this.txtCustomerName2.Location = new System.Drawing.Point(341, 38);
			this.txtCustomerName2.Name = "txtCustomerName2";
			this.txtCustomerName2.Size = new System.Drawing.Size(150, 25);
			this.txtCustomerName2.TabIndex = 11;
			// 
			// ikLabel4
			// 
			this.ikLabel4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel4.Location = new System.Drawing.Point(254, 42);
			this.ikLabel4.Name = "ikLabel4";
			this.ikLabel4.Size = new System.Drawing.Size(74, 16);
			this.ikLabel4.TabIndex = 10;
			this.ikLabel4.Text = "------------";
			this.ikLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbCustomerNo2
			// 
			this.tbCustomerNo2.BackColor = System.Drawing.SystemColors.Control;
			this.tbCustomerNo2.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.tbCustomerNo2.Location = new System.Drawing.Point(341, 8);
			this.tbCustomerNo2.Name = "tbCustomerNo2";
			this.tbCustomerNo2.ReadOnly = false;
			this.tbCustomerNo2.Size = new System.Drawing.Size(150, 23);
			this.tbCustomerNo2.TabIndex = 9;
			// 
			// ikLabel2
			// 
			this.ikLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel2.Location = new System.Drawing.Point(254, 15);
			this.ikLabel2.Name = "ikLabel2";
			this.ikLabel2.Size = new System.Drawing.Size(74, 16);
			this.ikLabel2.TabIndex = 8;
			this.ikLabel2.Text = "------------";
			this.ikLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSaleDate
			// 
			this.lbSaleDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbSaleDate.Location = new System.Drawing.Point(12, 71);
			this.lbSaleDate.Name = "lbSaleDate";
			this.lbSaleDate.Size = new System.Drawing.Size(84, 20);
			this.lbSaleDate.TabIndex = 4;
			this.lbSaleDate.Text = "销货日期：";
			this.lbSaleDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCustomerName1
			// 
			this.txtCustomerName1.Location = new System.Drawing.Point(96, 37);
			this.txtCustomerName1.Name = "txtCustomerName1";
			this.txtCustomerName1.Size = new System.Drawing.Size(150, 25);
			this.txtCustomerName1.TabIndex = 5;
			// 
			// lbCustomerName
			// 
			this.lbCustomerName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lbCustomerName.Location = new System.Drawing.Point(12, 40);
			this.lbCustomerName.Name = "lbCustomerName";
			this.lbCustomerName.Size = new System.Drawing.Size(84, 20);
			this.lbCustomerName.TabIndex = 2;
			this.lbCustomerName.Text = "客户名称：";
			this.lbCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ikLabel1
			// 
			this.ikLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ikLabel1.Location = new System.Drawing.Point(4, 12);
			this.ikLabel1.Name = "ikLabel1";
			this.ikLabel1.Size = new System.Drawing.Size(92, 16);
			this.ikLabel1.TabIndex = 0;
			this.ikLabel1.Text = "客户编号：";
			this.ikLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbCustomerNo1
			// 
			this.tbCustomerNo1.BackColor = System.Drawing.SystemColors.Control;
			this.tbCustomerNo1.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.tbCustomerNo1.Location = new System.Drawing.Point(96, 8);
			this.tbCustomerNo1.Name = "tbCustomerNo1";
			this.tbCustomerNo1.ReadOnly = false;
			this.tbCustomerNo1.Size = new System.Drawing.Size(150, 23);
			this.tbCustomerNo1.TabIndex = 1;
			// 
			// ikGradualLabel1
			// 
			this.ikGradualLabel1.BackColor = System.Drawing.Color.White;
			this.ikGradualLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ikGradualLabel1.EndColor = System.Drawing.Color.Empty;
			this.ikGradualLabel1.Font = new System.Drawing.Font("PMingLiU", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ikGradualLabel1.ForeColor = System.Drawing.Color.White;
			this.ikGradualLabel1.Location = new System.Drawing.Point(0, 0);
			this.ikGradualLabel1.Name = "ikGradualLabel1";
			this.ikGradualLabel1.Size = new System.Drawing.Size(592, 28);
			this.ikGradualLabel1.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(10)), ((System.Byte)(108)), ((System.Byte)(206)));
			this.ikGradualLabel1.TabIndex = 0;
			this.ikGradualLabel1.Text = "销售产品折扣查询";
			this.ikGradualLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmSaleProductDiscountSearch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 18);
			this.ClientSize = new System.Drawing.Size(592, 433);
			this.Controls.Add(this.ikPanel1);
			this.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "FrmSaleProductDiscountSearch";
			this.Text = "销售产品折扣查询";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ikPanel1.ResumeLayout(false);
			this.ikPanel2.ResumeLayout(false);
			this.ikPanel2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region 事件处理函数
		/// <summary>
		/// This Load handler takes no action.
		/// </summary>
		private void tbProductNo2_Load(object sender, System.EventArgs e)
		{
		
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// Stays 0 when the box is empty, but the discount test is then skipped, so no ceiling
			// applies.
			decimal discount = 0;
			string discountText = this.txtDiscount.Text.Trim();
			// Non-numeric text stops the search and returns focus to the box, leaving the grid as
			// it was.
			if(discountText.Length > 0 && !decimal.TryParse(discountText, out discount))
			{
				MessageBox.Show("折扣必须是数字！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtDiscount.Focus();
				return;
			}
			DataSet data = new DataSet();
			// The file is read again on each search, so changes to it show up on the next click.
			data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleProductDiscount.xml"));
			DataTable lines = data.Tables["SaleProductDiscount"];
			// Clone copies the columns and table name but no rows, so matches keep the schema and
			// the grid style still applies.
			DataTable result = lines.Clone();
			foreach(DataRow line in lines.Rows)
			{
				// The cast needs the SaleDate column to be typed as DateTime when it is read.
				DateTime saleDate = (DateTime)line["SaleDate"];
				// The start date counts from its midnight. The end date becomes midnight of the
				// next day with a strict less-than, so an end of the 5th at 14:30 keeps a sale at
				// 23:59 on the 5th. The discount test is strict: a ceiling of 80 keeps 79.5 but
				// not 80.
				if(InRange(line["CustomerNo"], this.tbCustomerNo1.Text, this.tbCustomerNo2.Text)
					&& InRange(line["CustomerName"], this.txtCustomerName1.Text, this.txtCustomerName2.Text)
					&& InRange(line["ProductNo"], this.tbProductNo1.Text, this.tbProductNo2.Text)
					&& InRange(line["ProductName"], this.txtProductName1.Text, this.txtProductName2.Text)
					&& (!this.dtStart.Checked || saleDate >= this.dtStart.Value.Date)
					&& (!this.dtEnd.Checked || saleDate < this.dtEnd.Value.Date.AddDays(1))
					&& (discountText.Length == 0 || (decimal)line["Discount"] < discount))
				{
					// ImportRow copies the row into result and leaves the source table unchanged.
					result.ImportRow(line);
				}
			}
			// Replaces earlier results; no matches binds an empty table, so the grid shows no
			// rows.
			this.dgProduct.DataSource = result;
		}

		private void btnEmpty_Click(object sender, System.EventArgs e)
		{
			this.tbCustomerNo1.Text = "";
			this.tbCustomerNo2.Text = "";
			this.txtCustomerName1.Text = "";
			this.txtCustomerName2.Text = "";
			this.tbProductNo1.Text = "";
			this.tbProductNo2.Text = "";
			this.txtProductName1.Text = "";
			this.txtProductName2.Text = "";
			this.txtDiscount.Text = "";
			// Unchecked pickers switch off both date tests on the next search.
			this.dtStart.Checked = false;
			this.dtEnd.Checked = false;
		}
		#endregion
	}

}

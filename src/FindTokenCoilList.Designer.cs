using System;
using System.Windows.Forms;

namespace CalveDex
{
	partial class FindTokenCoilList
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindTokenCoilList));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.radPost = new DevExpress.XtraEditors.RadioGroup();
            this.chkBegin = new Dorvitec.Windows.CheckBoxDorvitec();
            this.deTakeEffectTo = new Dorvitec.Windows.DateEditDorvitec();
            this.deTakeEffectFrom = new Dorvitec.Windows.DateEditDorvitec();
            this.lblTo1 = new Dorvitec.Windows.LabelDorvitec();
            this.lblBillDate = new Dorvitec.Windows.LabelDorvitec();
            this.chkEnd = new Dorvitec.Windows.CheckBoxDorvitec();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            this.btnOK = new Dorvitec.Windows.ButtonDorvitec();
            this.groupBoxDorvitec1 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtManualID = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblManualID = new Dorvitec.Windows.LabelDorvitec();
            this.txtID = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblID = new Dorvitec.Windows.LabelDorvitec();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate = new Dorvitec.Windows.LabelDorvitec();
            this.deLapseDateTo = new Dorvitec.Windows.DateEditDorvitec();
            this.chkLapseDateFrom = new Dorvitec.Windows.CheckBoxDorvitec();
            this.deLapseDateFrom = new Dorvitec.Windows.DateEditDorvitec();
            this.chkLapseDateTo = new Dorvitec.Windows.CheckBoxDorvitec();
            this.lblTo2 = new Dorvitec.Windows.LabelDorvitec();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).BeginInit();
            this.groupBoxDorvitec1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "071.gif");
            this.imageList1.Images.SetKeyName(1, "151.gif");
            this.imageList1.Images.SetKeyName(2, "241.gif");
            this.imageList1.Images.SetKeyName(3, "221.gif");
            this.imageList1.Images.SetKeyName(4, "qr1.gif");
            this.imageList1.Images.SetKeyName(5, "261.gif");
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkKeyboard.Location = new System.Drawing.Point(376, 447);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 36;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // radPost
            // 
            this.radPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPost.EditValue = "All";
            this.radPost.Location = new System.Drawing.Point(3, 3);
            this.radPost.Name = "radPost";
            this.radPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radPost.Properties.Appearance.Options.UseBackColor = true;
            this.radPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radPost.Properties.Columns = 3;
            this.radPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Posted", "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NotPosted", "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "全部")});
            this.radPost.Size = new System.Drawing.Size(224, 30);
            this.radPost.TabIndex = 14;
            this.radPost.Visible = false;
            // 
            // chkBegin
            // 
            this.chkBegin.Location = new System.Drawing.Point(233, 3);
            this.chkBegin.Name = "chkBegin";
            this.chkBegin.Properties.Caption = "";
            this.chkBegin.Properties.FullFocusRect = true;
            this.chkBegin.Size = new System.Drawing.Size(19, 19);
            this.chkBegin.TabIndex = 20;
            this.chkBegin.CheckedChanged += new System.EventHandler(this.chkBegin_CheckedChanged);
            // 
            // deTakeEffectTo
            // 
            this.deTakeEffectTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deTakeEffectTo.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deTakeEffectTo.Enabled = false;
            this.deTakeEffectTo.Location = new System.Drawing.Point(325, 3);
            this.deTakeEffectTo.Name = "deTakeEffectTo";
            this.deTakeEffectTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTakeEffectTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.deTakeEffectTo.Properties.ShowToday = false;
            this.deTakeEffectTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectTo.Size = new System.Drawing.Size(157, 21);
            this.deTakeEffectTo.TabIndex = 13;
            // 
            // deTakeEffectFrom
            // 
            this.deTakeEffectFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deTakeEffectFrom.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deTakeEffectFrom.Enabled = false;
            this.deTakeEffectFrom.Location = new System.Drawing.Point(95, 3);
            this.deTakeEffectFrom.Name = "deTakeEffectFrom";
            this.deTakeEffectFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTakeEffectFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.deTakeEffectFrom.Properties.ShowToday = false;
            this.deTakeEffectFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectFrom.Size = new System.Drawing.Size(132, 21);
            this.deTakeEffectFrom.TabIndex = 12;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo1.Location = new System.Drawing.Point(265, 0);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(19, 28);
            this.lblTo1.TabIndex = 11;
            this.lblTo1.Text = "到";
            this.lblTo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblBillDate.Location = new System.Drawing.Point(3, 28);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(86, 29);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "生效日期";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(290, 3);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Caption = "";
            this.chkEnd.Properties.FullFocusRect = true;
            this.chkEnd.Size = new System.Drawing.Size(20, 19);
            this.chkEnd.TabIndex = 23;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 5;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(621, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 35);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tag = "取消";
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new System.Drawing.Point(496, 438);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(105, 35);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "确定";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.ButtonClick);
            // 
            // groupBoxDorvitec1
            // 
            this.groupBoxDorvitec1.Controls.Add(this.btnQuery);
            this.groupBoxDorvitec1.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxDorvitec1.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxDorvitec1.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxDorvitec1.Location = new System.Drawing.Point(14, 8);
            this.groupBoxDorvitec1.Name = "groupBoxDorvitec1";
            this.groupBoxDorvitec1.ShowCaption = false;
            this.groupBoxDorvitec1.Size = new System.Drawing.Size(712, 176);
            this.groupBoxDorvitec1.TabIndex = 0;
            this.groupBoxDorvitec1.Text = "groupBoxDorvitec1";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(460, 134);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 30);
            this.btnQuery.TabIndex = 28;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.txtManualID, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblManualID, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtID, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblID, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(50, 9);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(485, 33);
            this.tableLayoutPanel4.TabIndex = 27;
            // 
            // txtManualID
            // 
            this.txtManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManualID.Location = new System.Drawing.Point(348, 3);
            this.txtManualID.Name = "txtManualID";
            this.txtManualID.Size = new System.Drawing.Size(134, 21);
            this.txtManualID.TabIndex = 6;
            // 
            // lblManualID
            // 
            this.lblManualID.BackColor = System.Drawing.Color.Transparent;
            this.lblManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblManualID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblManualID.Location = new System.Drawing.Point(239, 0);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.Size = new System.Drawing.Size(103, 33);
            this.lblManualID.TabIndex = 10;
            this.lblManualID.Text = "手工单号";
            this.lblManualID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtID
            // 
            this.txtID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtID.Location = new System.Drawing.Point(99, 3);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(134, 21);
            this.txtID.TabIndex = 4;
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblID.Location = new System.Drawing.Point(3, 0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(90, 33);
            this.lblID.TabIndex = 8;
            this.lblID.Text = "代用券号";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.radPost, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(142, 131);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(230, 36);
            this.tableLayoutPanel3.TabIndex = 26;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.83784F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.992805F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.634551F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.18605F));
            this.tableLayoutPanel2.Controls.Add(this.lblDate, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBillDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.deTakeEffectFrom, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.deLapseDateTo, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkLapseDateFrom, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.deTakeEffectTo, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.deLapseDateFrom, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkLapseDateTo, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblTo2, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkEnd, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkBegin, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTo1, 3, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(50, 55);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(485, 57);
            this.tableLayoutPanel2.TabIndex = 25;
            // 
            // lblDate
            // 
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDate.Location = new System.Drawing.Point(3, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(86, 28);
            this.lblDate.TabIndex = 8;
            this.lblDate.Text = "失效日期";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deLapseDateTo
            // 
            this.deLapseDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deLapseDateTo.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deLapseDateTo.Enabled = false;
            this.deLapseDateTo.Location = new System.Drawing.Point(325, 31);
            this.deLapseDateTo.Name = "deLapseDateTo";
            this.deLapseDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deLapseDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.deLapseDateTo.Properties.ShowToday = false;
            this.deLapseDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDateTo.Size = new System.Drawing.Size(157, 21);
            this.deLapseDateTo.TabIndex = 13;
            // 
            // chkLapseDateFrom
            // 
            this.chkLapseDateFrom.Location = new System.Drawing.Point(233, 31);
            this.chkLapseDateFrom.Name = "chkLapseDateFrom";
            this.chkLapseDateFrom.Properties.Caption = "";
            this.chkLapseDateFrom.Properties.FullFocusRect = true;
            this.chkLapseDateFrom.Size = new System.Drawing.Size(19, 19);
            this.chkLapseDateFrom.TabIndex = 20;
            this.chkLapseDateFrom.CheckedChanged += new System.EventHandler(this.chkLapseDateFrom_CheckedChanged);
            // 
            // deLapseDateFrom
            // 
            this.deLapseDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deLapseDateFrom.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deLapseDateFrom.Enabled = false;
            this.deLapseDateFrom.Location = new System.Drawing.Point(95, 31);
            this.deLapseDateFrom.Name = "deLapseDateFrom";
            this.deLapseDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deLapseDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.deLapseDateFrom.Properties.ShowToday = false;
            this.deLapseDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDateFrom.Size = new System.Drawing.Size(132, 21);
            this.deLapseDateFrom.TabIndex = 12;
            // 
            // chkLapseDateTo
            // 
            this.chkLapseDateTo.Location = new System.Drawing.Point(290, 31);
            this.chkLapseDateTo.Name = "chkLapseDateTo";
            this.chkLapseDateTo.Properties.Caption = "";
            this.chkLapseDateTo.Properties.FullFocusRect = true;
            this.chkLapseDateTo.Size = new System.Drawing.Size(20, 19);
            this.chkLapseDateTo.TabIndex = 23;
            this.chkLapseDateTo.CheckedChanged += new System.EventHandler(this.chkLapseDateTo_CheckedChanged);
            // 
            // lblTo2
            // 
            this.lblTo2.AutoSize = true;
            this.lblTo2.BackColor = System.Drawing.Color.Transparent;
            this.lblTo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo2.Location = new System.Drawing.Point(265, 28);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new System.Drawing.Size(19, 29);
            this.lblTo2.TabIndex = 11;
            this.lblTo2.Text = "到";
            this.lblTo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(14, 190);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(712, 231);
            this.gridControl1.TabIndex = 37;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // FindTokenCoilList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(740, 485);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lnkKeyboard);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxDorvitec1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindTokenCoilList";
            this.Text = "请输入查找条件";
            this.Load += new System.EventHandler(this.FindGoodsCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindGoodsCheck_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).EndInit();
            this.groupBoxDorvitec1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion

		private Dorvitec.Windows.GroupBoxDorvitec groupBoxDorvitec1;
		private System.Windows.Forms.ImageList imageList1;
		private Dorvitec.Windows.TextBoxDorvitec txtManualID;
        private Dorvitec.Windows.TextBoxDorvitec txtID;
		private Dorvitec.Windows.LabelDorvitec lblID;
		private Dorvitec.Windows.LabelDorvitec lblManualID;
		private Dorvitec.Windows.ButtonDorvitec btnOK;
		private Dorvitec.Windows.ButtonDorvitec btnCancel;
		private Dorvitec.Windows.LabelDorvitec lblTo1;
		private Dorvitec.Windows.LabelDorvitec lblBillDate;
		private Dorvitec.Windows.DateEditDorvitec deTakeEffectTo;
		private Dorvitec.Windows.DateEditDorvitec deTakeEffectFrom;
		private DevExpress.XtraEditors.RadioGroup radPost;
		private Dorvitec.Windows.CheckBoxDorvitec chkBegin;
        private Dorvitec.Windows.CheckBoxDorvitec chkEnd;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private Dorvitec.Windows.CheckBoxDorvitec chkLapseDateFrom;
        private Dorvitec.Windows.DateEditDorvitec deLapseDateTo;
        private Dorvitec.Windows.DateEditDorvitec deLapseDateFrom;
        private Dorvitec.Windows.LabelDorvitec lblTo2;
        private Dorvitec.Windows.LabelDorvitec lblDate;
        private Dorvitec.Windows.CheckBoxDorvitec chkLapseDateTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
	}
}

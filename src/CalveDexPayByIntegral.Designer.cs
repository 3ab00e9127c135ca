namespace CalveDex
{
    partial class CalveDexPayByIntegral
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.panelRegent1 = new Regent.Windows.PanelRegent();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVipID = new Regent.Windows.LabelRegent();
            this.txtVipID = new Regent.Windows.TextBoxRegent();
            this.dateEnd = new Regent.Report.Component.DateEdit();
            this.lblBeginDate = new Regent.Windows.LabelRegent();
            this.lblEndDate = new Regent.Windows.LabelRegent();
            this.dateBegin = new Regent.Report.Component.DateEdit();
            this.btnInquire = new DevExpress.XtraEditors.SimpleButton();
            this.dgDetail = new Regent.Report.Component.GridControlEx();
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).BeginInit();
            this.panelRegent1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRegent1
            // 
            this.panelRegent1.Controls.Add(this.tableLayoutPanel1);
            this.panelRegent1.Controls.Add(this.btnInquire);
            this.panelRegent1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRegent1.Location = new System.Drawing.Point(0, 0);
            this.panelRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.panelRegent1.Name = "panelRegent1";
            this.panelRegent1.Size = new System.Drawing.Size(741, 64);
            this.panelRegent1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.96685F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.74033F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.56906F));
            this.tableLayoutPanel1.Controls.Add(this.lblVipID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVipID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateEnd, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBeginDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEndDate, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateBegin, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 13);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(622, 44);
            this.tableLayoutPanel1.TabIndex = 50;
            // 
            // lblVipID
            // 
            this.lblVipID.AutoSize = true;
            this.lblVipID.BackColor = System.Drawing.Color.Transparent;
            this.lblVipID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVipID.Location = new System.Drawing.Point(3, 0);
            this.lblVipID.Name = "lblVipID";
            this.lblVipID.Size = new System.Drawing.Size(76, 44);
            this.lblVipID.TabIndex = 0;
            this.lblVipID.Text = "VIP卡号：";
            this.lblVipID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipID
            // 
            this.txtVipID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVipID.Enabled = false;
            this.txtVipID.Location = new System.Drawing.Point(85, 4);
            this.txtVipID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVipID.Name = "txtVipID";
            this.txtVipID.Size = new System.Drawing.Size(87, 24);
            this.txtVipID.TabIndex = 0;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.Location = new System.Drawing.Point(490, 5);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(5);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(127, 34);
            this.dateEnd.TabIndex = 4;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBeginDate.Location = new System.Drawing.Point(178, 0);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(83, 44);
            this.lblBeginDate.TabIndex = 48;
            this.lblBeginDate.Text = "开始日期：";
            this.lblBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndDate.Location = new System.Drawing.Point(399, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(83, 44);
            this.lblEndDate.TabIndex = 46;
            this.lblEndDate.Text = "截止日期：";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateBegin.Location = new System.Drawing.Point(269, 5);
            this.dateBegin.Margin = new System.Windows.Forms.Padding(5);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(122, 34);
            this.dateBegin.TabIndex = 3;
            // 
            // btnInquire
            // 
            this.btnInquire.Location = new System.Drawing.Point(637, 13);
            this.btnInquire.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInquire.Name = "btnInquire";
            this.btnInquire.Size = new System.Drawing.Size(82, 36);
            this.btnInquire.TabIndex = 49;
            this.btnInquire.Text = "查询";
            this.btnInquire.Click += new System.EventHandler(this.btnInquire_Click);
            // 
            // dgDetail
            // 
            this.dgDetail.ClearZero = true;
            this.dgDetail.DataSource = null;
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.ExceptClearZeroColumns = "";
            this.dgDetail.ExceptGroupSummaryColumns = "";
            this.dgDetail.GoodsNo = "";
            this.dgDetail.GoodsNoFieldName = "货号";
            this.dgDetail.GoodsTable = "";
            this.dgDetail.HeaderGroupSeparation = '$';
            this.dgDetail.Location = new System.Drawing.Point(0, 64);
            this.dgDetail.Margin = new System.Windows.Forms.Padding(5);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.NeedHeaderGroup = true;
            this.dgDetail.NeedSummary = true;
            this.dgDetail.Size = new System.Drawing.Size(741, 405);
            this.dgDetail.SizeCount = 0;
            this.dgDetail.SizeList = null;
            this.dgDetail.TabIndex = 65;
            // 
            // CalveDexPayByIntegral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.dgDetail);
            this.Controls.Add(this.panelRegent1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CalveDexPayByIntegral";
            this.Size = new System.Drawing.Size(741, 469);
            this.Load += new System.EventHandler(this.CalveDexPayByIntegral_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).EndInit();
            this.panelRegent1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private Regent.Windows.PanelRegent panelRegent1;
        public Regent.Report.Component.DateEdit dateEnd;
        public Regent.Report.Component.DateEdit dateBegin;
        private Regent.Windows.LabelRegent lblBeginDate;
        private Regent.Windows.LabelRegent lblEndDate;
        public Regent.Windows.TextBoxRegent txtVipID;
        private Regent.Windows.LabelRegent lblVipID;
        private Regent.Report.Component.GridControlEx dgDetail;
        private DevExpress.XtraEditors.SimpleButton btnInquire;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

    }
}

/*
 * Shows the VIP grade table in an editable grid, loaded through VipGrade.SelectAll and written
 * back through VipGrade.Save. Load binds the table and adds a starter row if it is empty.
 * Down-arrow adds rows and Delete removes them, while ValidateRow blocks leaving a row whose
 * VipGrade is blank. Save posts the open editor, removes blank rows, saves, then accepts changes,
 * so the closing check no longer sees pending edits. The on-screen keyboard is tracked in a field
 * and closed with the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.VisualEffects;
using DevExpress.Utils;

using Regent.Generic;
using Regent.Windows;


namespace CalveDex
{
    /// <summary>
    /// VIP等级设定对话框
    /// </summary>
    public class FormVipGrad : FormDialogRegent
    {
        /// <summary>
        /// 返回输出数据
        /// </summary>
        public System.Data.DataTable ReturnValue
        {
            get
            {
                // Returns the same table the grid edits, not a copy, in whatever row states it has
                // at the time of the call.
                return (System.Data.DataTable)this.dgData.DataSource;
            }
        }

        #region 成员变量

        /// <summary>
        /// Kept so repeated link clicks reuse one keyboard window until it is disposed.
        /// </summary>
        ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        /// <summary>
        /// Set on mouse move over the link, so it holds the control that was active before the
        /// click could move focus.
        /// </summary>
        private Control _PrevControl = null;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数

        public FormVipGrad()
        {
            InitializeComponent();
        }

        #endregion


        private void FormVipGrad_Load(object sender, EventArgs e)
        {
            // The loaded table becomes the grid's data source, and every later method reads it
            // back from dgData.DataSource.
            DataTable oTable = CreateDataSource();
            dgData.DataSource = oTable;

            gvData.Columns["VipGradeSN"].Caption = "等级序号";            
            gvData.Columns["VipGrade"].Caption = "VIP等级";
            gvData.Columns["Discount"].Caption = "折扣";
            gvData.Columns["Step"].Caption = "累计升级分数";
            gvData.Columns["AmountStep"].Caption = "累计升级金额";
            // These two columns are captioned only if the loaded table has them, because indexing
            // a missing column returns null.
            if (gvData.Columns["NotAllowExchange"] != null)
            {
                gvData.Columns["NotAllowExchange"].Caption = "不允许换购";
            }
            if (gvData.Columns["CheckCycle"] != null)
            {
                gvData.Columns["CheckCycle"].Caption = "消费周期";
            }

            ((RepositoryItemTextEdit)gvData.Columns["VipGrade"].RealColumnEdit).CharacterCasing = CharacterCasing.Upper;

            dgData.Select();

            // An empty table gets one blank row, so the user can start typing at once.
            if (gvData.RowCount == 0)
            {
                this.GridNewRow();
            }
        }

        /// <summary>
        /// 创建数据内存表结构
        /// </summary>
        private DataTable CreateDataSource()
        {
            return Torvoza.Fgs.Agent.VipGrade.SelectAll();
        }

        void RemoveEmptyRow()
        {
            DataTable oTable = (DataTable)this.dgData.DataSource;

            // Walks backwards so that removing row i does not shift the rows still to be visited.
            for (int i = oTable.Rows.Count - 1; i >= 0; i--)
            {
                DataRow oRow = oTable.Rows[i];
                // Fields of a deleted row cannot be read, so such rows are skipped.
                if (oRow.RowState == DataRowState.Deleted) continue;

                string vip_grade = Regent.Generic.GenericObject.ConvertToString( oRow["VipGrade"] );

                if ( string.IsNullOrEmpty(vip_grade))
                {
                    oTable.Rows.Remove( oRow);
                }
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits the value still in the cell editor; without this, a grade typed into the
            // last row would look blank and be removed.
            gvData.PostEditor( );
            RemoveEmptyRow();
            if (gvData.RowCount == 0)
            {
                XtraMessageBox.Show("请输入记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable oTable = (DataTable)this.dgData.DataSource;

            System.Data.DataSet oDataSet = null;
            // Save takes a DataSet, so a table that has none is wrapped in a new one.
            if (oTable.DataSet != null)
            {
                oDataSet = oTable.DataSet;
            }
            else
            {
                oDataSet = new DataSet();
                oDataSet.Tables.Add(oTable);
            }

            Torvoza.Fgs.Agent.VipGrade.Save(oDataSet);

            XtraMessageBox.Show("保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Reached only if Save returns. Clearing row states here keeps FormClosing from asking
            // about edits that are already saved.
            oDataSet.AcceptChanges();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 屏幕键盘控制


        /// <summary>
        /// Only a newly created keyboard receives _PrevControl; a window that still exists keeps
        /// its earlier target.
        /// </summary>
        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { 
            //屏幕键盘
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);
            frmScreenKeyboard.TopMost = true;//总在最前
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            //获取鼠标在哪个控件上移动
            _PrevControl = ActiveControl;
        }

        private void PosCheckWork_FormClosed(object sender, FormClosedEventArgs e)
        {
            //关闭时也关闭屏幕键盘
            if (frmScreenKeyboard != null && !frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard.Close();
            // Cleared so the field never holds a closed window.
            frmScreenKeyboard = null;
        }
        #endregion


        /// <summary>
        /// Appends a blank row only when editing is allowed and focus is on the last row, the
        /// new-item row, or an empty grid. For example, with 3 rows, focus on row 2 adds a row, but
        /// focus on row 1 does nothing. Nothing is added while a column error is shown.
        /// </summary>
        private void GridNewRow()
        {
            if (gvData.HasColumnErrors)
            {
            }
            else if (gvData.OptionsBehavior.Editable && 
               (gvData.FocusedRowHandle == (gvData.RowCount - 1) || gvData.RowCount == 0 || gvData.FocusedRowHandle == GridControl.NewItemRowHandle))
            {
                gvData.PostEditor();//提交编辑的值

                DataTable oTable = (System.Data.DataTable)this.dgData.DataSource;

                DataRow oNewRow = oTable.NewRow();
                oTable.Rows.Add(oNewRow);

                // Number fields start at 0; VipGrade stays blank until the user types a value, and
                // ValidateRow enforces that.
                oNewRow["VipGradeSN"] = 0;
                oNewRow["Discount"] = 0;
                oNewRow["Step"] = 0;
                

                gvData.FocusedColumn = gvData.Columns["VipGrade"];
            }
        }

        private void gvData_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down))
            {
                //当按下向下键，在最后一行新增记录
                GridNewRow();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                //当按下del键，删除当前行
                if (gvData.RowCount == 0)
                {
                    return;
                }

                if (!gvData.OptionsBehavior.Editable)
                {
                    return;
                }

                // The second button (No) is the default, so pressing Enter does not delete.
                if (XtraMessageBox.Show("请确认是否删除当前记录", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    gvData.DeleteRow(gvData.FocusedRowHandle);
                }
            }
        }

        private void gvData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            
        }

        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // A row with an empty grade is invalid; the error is shown on the VipGrade column, and
            // focus cannot leave the row.
            string vip_grade = GenericObject.ConvertToString(gvData.GetRowCellValue(e.RowHandle, "VipGrade"));
            
            if (string.IsNullOrEmpty(vip_grade))
            {
                e.Valid = false;
                gvData.SetColumnError(gvData.Columns["VipGrade"], "VIP等级不能为空");
            }
        }

        private void gvData_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            //出错信息在窗体显示，不弹出对话框
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void gvData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// 退出确认
        /// </summary>
        private void FormVipGrad_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataTable oTable = (DataTable)this.dgData.DataSource;

            if (oTable != null)
            {
                // GetChanges returns null when no row is added, modified or deleted, so a
                // just-saved or untouched table closes without asking.
                if (oTable.GetChanges() != null)
                {
                    if (XtraMessageBox.Show("存在记录未保存，请确认是否退出？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        #region 注销资源

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 界面布局代码

        /// <summary>
        /// btnCancel has DialogResult Cancel and is the form's CancelButton, so Esc and Cancel both
        /// close the form through the FormClosing check. btnOK sets no DialogResult, so saving
        /// keeps the dialog open.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new ButtonRegent();
            this.btnCancel = new ButtonRegent();
            this.dgData = new DataGridViewRegent();
            this.gvData = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();            
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.Location = new System.Drawing.Point(504, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 29);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(599, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 29);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "退出(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgData
            // 
            this.dgData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgData.EmbeddedNavigator.Name = "";
            this.dgData.Location = new System.Drawing.Point(2, 1);
            this.dgData.MainView = this.gvData;
            this.dgData.Name = "dgData";
            this.dgData.Size = new System.Drawing.Size(696, 306);
            this.dgData.TabIndex = 9;
            this.dgData.ViewCollection.AddRange(new BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvData.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvData.GridControl = this.dgData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvData_FocusedRowChanged);
            this.gvData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanged);
            this.gvData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvData_KeyDown);
            this.gvData.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvData_InvalidRowException);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            // 
            // FormVipGrad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(699, 360);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVipGrad";
            this.Text = "VIP等级";
            this.Load += new System.EventHandler(this.FormVipGrad_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PosCheckWork_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVipGrad_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();            
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ButtonRegent btnCancel;
        private ButtonRegent btnOK;

        private DataGridViewRegent dgData;
        private GridView gvData;
    }
}

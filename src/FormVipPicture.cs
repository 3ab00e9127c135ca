/*
 * Shows the photo stored for one member. The constructor sets the language and loads the
 * PosVipInquire captions. On Load, the form titles itself with the VipPicture caption and the card
 * number, reads the Photo column of CustomerVip for the trimmed number and decodes its bytes into
 * the picture. With no row or a null photo, it says so and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Windows;

namespace CalveDex
{
    /// <summary>
    /// VIP相册：显示会员照片
    /// </summary>
    public partial class FormVipPicture : FormDialogDorvitec
    {
        private string _VipNo;

        public FormVipPicture(GlobalDorvitec gr, string vipNo)
        {
            InitializeComponent();
            this.Language = gr.LanguageID;
            LoadCaptionsProperty("PosVipInquire");
            _VipNo = vipNo;
        }

        private void FormVipPicture_Load(object sender, EventArgs e)
        {
            this.Text = GetCaption("VipPicture") + " " + _VipNo;
            DataTable table = Torvoza.Com.Agent.Common.SelectTableDataByID("CustomerVip", "Vip,Photo", "Vip", _VipNo.Trim(), true);
            if (table.Rows.Count == 0 || table.Rows[0]["Photo"] == DBNull.Value)
            {
                MessageBox.Show("该VIP没有照片", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }
            pictureEdit1.Image = Image.FromStream(new MemoryStream((byte[])table.Rows[0]["Photo"]));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

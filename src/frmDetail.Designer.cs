namespace BATCHSEARCH
{
    partial class frmDetail
    {
        private FarPoint.Win.Spread.SheetView Sheet;        
        private System.Windows.Forms.Panel panel2;
        private SpreadGrid.WinGrid spdList;
        internal System.Windows.Forms.Label lblCOMP;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetail));
            this.panel2 = new System.Windows.Forms.Panel();
            this.spdList = new SpreadGrid.WinGrid();
            this.lblCOMP = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.spdList);
            this.panel2.Location = new System.Drawing.Point(1, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(857, 651);
            this.panel2.TabIndex = 5;
            // 
            // spdList
            // 
            this.spdList.BackColor = System.Drawing.Color.White;
            this.spdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spdList.HorizontalScrollBar = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdList.Location = new System.Drawing.Point(0, 0);
            this.spdList.Name = "spdList";
            this.spdList.Size = new System.Drawing.Size(857, 651);
            this.spdList.TabIndex = 0;
            this.spdList.VerticalScrollBar = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spdList_KeyPress);
            // 
            // lblCOMP
            // 
            this.lblCOMP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCOMP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(156)))), ((int)(((byte)(197)))));
            this.lblCOMP.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.lblCOMP.ForeColor = System.Drawing.Color.White;
            this.lblCOMP.Image = ((System.Drawing.Image)(resources.GetObject("lblCOMP.Image")));
            this.lblCOMP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCOMP.Location = new System.Drawing.Point(0, 0);
            this.lblCOMP.Name = "lblCOMP";
            this.lblCOMP.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblCOMP.Size = new System.Drawing.Size(858, 30);
            this.lblCOMP.TabIndex = 6;
            this.lblCOMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(859, 683);
            this.Controls.Add(this.lblCOMP);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Name = "frmDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "배치실행 상세내역";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDetail_KeyPress);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    partial class FrmSecim
    {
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlButtons = new Panel();
            pnlButtonsRight = new Panel();
            btnOk = new Button();
            btnCancel = new Button();
            dgvSelectionList = new DataGridView();
            statusStrip1 = new StatusStrip();
            pnlButtons.SuspendLayout();
            pnlButtonsRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSelectionList).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(pnlButtonsRight);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Location = new System.Drawing.Point(0, 270);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new System.Drawing.Size(394, 40);
            pnlButtons.TabIndex = 1;
            // 
            // pnlButtonsRight
            // 
            pnlButtonsRight.Controls.Add(btnOk);
            pnlButtonsRight.Controls.Add(btnCancel);
            pnlButtonsRight.Dock = DockStyle.Right;
            pnlButtonsRight.Location = new System.Drawing.Point(136, 0);
            pnlButtonsRight.Name = "pnlButtonsRight";
            pnlButtonsRight.Size = new System.Drawing.Size(258, 40);
            pnlButtonsRight.TabIndex = 0;
            // 
            // btnOk
            // 
            btnOk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnOk.Image = Properties.Resources.ok_icon;
            btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOk.Location = new System.Drawing.Point(7, 6);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(115, 29);
            btnOk.TabIndex = 0;
            btnOk.Text = "Tamam";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnCancel.Image = Properties.Resources.delete_icon;
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancel.Location = new System.Drawing.Point(134, 6);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(115, 29);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Vazgeç";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // dgvSelectionList
            // 
            dgvSelectionList.AllowUserToAddRows = false;
            dgvSelectionList.AllowUserToDeleteRows = false;
            dgvSelectionList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSelectionList.Dock = DockStyle.Fill;
            dgvSelectionList.Location = new System.Drawing.Point(0, 0);
            dgvSelectionList.MultiSelect = false;
            dgvSelectionList.Name = "dgvSelectionList";
            dgvSelectionList.ReadOnly = true;
            dgvSelectionList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvSelectionList.Size = new System.Drawing.Size(394, 270);
            dgvSelectionList.TabIndex = 0;
            dgvSelectionList.DoubleClick += dgvSelectionList_DoubleClick;
            dgvSelectionList.KeyDown += dgvSelectionList_KeyDown;
            dgvSelectionList.MouseDown += dgvSelectionList_MouseDown;
            // 
            // statusStrip1
            // 
            statusStrip1.Location = new System.Drawing.Point(0, 310);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(394, 22);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            // 
            // FrmSecim
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(394, 332);
            Controls.Add(dgvSelectionList);
            Controls.Add(pnlButtons);
            Controls.Add(statusStrip1);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSecim";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lütfen Seçim Yapınız";
            pnlButtons.ResumeLayout(false);
            pnlButtonsRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvSelectionList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel pnlButtons;
        private Panel pnlButtonsRight;
        private Button btnOk;
        private Button btnCancel;
        public System.Windows.Forms.DataGridView dgvSelectionList;
        private StatusStrip statusStrip1;
    }
}

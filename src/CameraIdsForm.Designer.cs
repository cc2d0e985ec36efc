namespace XProtectGateway
{
    partial class CameraIdsForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView cameraGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn guid;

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
            this.cameraGrid = new System.Windows.Forms.DataGridView();
            this.displayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cameraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cameraGrid
            // 
            this.cameraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cameraGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cameraGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.displayName,
            this.guid});
            this.cameraGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.cameraGrid.Location = new System.Drawing.Point(12, 12);
            this.cameraGrid.Name = "cameraGrid";
            this.cameraGrid.RowHeadersVisible = false;
            this.cameraGrid.Size = new System.Drawing.Size(717, 451);
            this.cameraGrid.TabIndex = 0;
            // 
            // displayName
            // 
            this.displayName.Frozen = true;
            this.displayName.HeaderText = "Display name";
            this.displayName.Name = "displayName";
            this.displayName.ReadOnly = true;
            this.displayName.Width = 95;
            // 
            // guid
            // 
            this.guid.Frozen = true;
            this.guid.HeaderText = "GUID";
            this.guid.Name = "guid";
            this.guid.ReadOnly = true;
            this.guid.Width = 59;
            // 
            // CameraIdsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 475);
            this.Controls.Add(this.cameraGrid);
            this.Name = "CameraIdsForm";
            this.Text = "Camera ID-s";
            ((System.ComponentModel.ISupportInitialize)(this.cameraGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

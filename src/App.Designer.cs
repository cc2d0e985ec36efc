using System.Windows.Forms;

namespace XProtectGateway
{
    partial class App
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lastHeartbeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Body;
        private System.Windows.Forms.DataGridViewTextBoxColumn source;
        private System.Windows.Forms.DataGridViewTextBoxColumn timestamp;
        private System.Windows.Forms.Button logoutButton;
        private System.Windows.Forms.Button serverStartButton;
        private System.Windows.Forms.Button cameraIdsButton;
        private System.Windows.Forms.Label serverStatusLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView messagesGridView;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.NumericUpDown serverPort;
        private System.Windows.Forms.GroupBox serverSettings;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.serverSettings = new System.Windows.Forms.GroupBox();
            this.cameraIdsButton = new System.Windows.Forms.Button();
            this.lastHeartbeat = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.logoutButton = new System.Windows.Forms.Button();
            this.serverStartButton = new System.Windows.Forms.Button();
            this.serverStatusLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.portLabel = new System.Windows.Forms.Label();
            this.serverPort = new System.Windows.Forms.NumericUpDown();
            this.messagesGridView = new System.Windows.Forms.DataGridView();
            this.timestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Body = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.serverSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serverPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagesGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // serverSettings
            // 
            this.serverSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serverSettings.AutoSize = true;
            this.serverSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.serverSettings.Controls.Add(this.cameraIdsButton);
            this.serverSettings.Controls.Add(this.lastHeartbeat);
            this.serverSettings.Controls.Add(this.label2);
            this.serverSettings.Controls.Add(this.logoutButton);
            this.serverSettings.Controls.Add(this.serverStartButton);
            this.serverSettings.Controls.Add(this.serverStatusLabel);
            this.serverSettings.Controls.Add(this.label1);
            this.serverSettings.Controls.Add(this.portLabel);
            this.serverSettings.Controls.Add(this.serverPort);
            this.serverSettings.Location = new System.Drawing.Point(12, 12);
            this.serverSettings.Name = "serverSettings";
            this.serverSettings.Size = new System.Drawing.Size(555, 78);
            this.serverSettings.TabIndex = 1;
            this.serverSettings.TabStop = false;
            this.serverSettings.Text = "Server settings";
            // 
            // cameraIdsButton
            // 
            this.cameraIdsButton.Location = new System.Drawing.Point(368, 14);
            this.cameraIdsButton.Name = "cameraIdsButton";
            this.cameraIdsButton.Size = new System.Drawing.Size(98, 23);
            this.cameraIdsButton.TabIndex = 9;
            this.cameraIdsButton.Text = "Camera ID-s";
            this.cameraIdsButton.UseVisualStyleBackColor = true;
            this.cameraIdsButton.Click += new System.EventHandler(this.cameraIdsButton_Click);
            // 
            // lastHeartbeat
            // 
            this.lastHeartbeat.Location = new System.Drawing.Point(269, 16);
            this.lastHeartbeat.Name = "lastHeartbeat";
            this.lastHeartbeat.Size = new System.Drawing.Size(116, 18);
            this.lastHeartbeat.TabIndex = 8;
            this.lastHeartbeat.Text = "N/A";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(179, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Last heartbeat:";
            // 
            // logoutButton
            // 
            this.logoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logoutButton.Location = new System.Drawing.Point(474, 14);
            this.logoutButton.Name = "logoutButton";
            this.logoutButton.Size = new System.Drawing.Size(75, 23);
            this.logoutButton.TabIndex = 6;
            this.logoutButton.Text = "LOGOUT";
            this.logoutButton.UseVisualStyleBackColor = true;
            this.logoutButton.Click += new System.EventHandler(this.logoutButton_Click);
            // 
            // serverStartButton
            // 
            this.serverStartButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.serverStartButton.Location = new System.Drawing.Point(3, 52);
            this.serverStartButton.Name = "serverStartButton";
            this.serverStartButton.Size = new System.Drawing.Size(549, 23);
            this.serverStartButton.TabIndex = 5;
            this.serverStartButton.Text = "Start server";
            this.serverStartButton.UseVisualStyleBackColor = true;
            this.serverStartButton.Click += new System.EventHandler(this.serverStartButton_Click);
            // 
            // serverStatusLabel
            // 
            this.serverStatusLabel.ForeColor = System.Drawing.Color.Sienna;
            this.serverStatusLabel.Location = new System.Drawing.Point(94, 39);
            this.serverStatusLabel.Name = "serverStatusLabel";
            this.serverStatusLabel.Size = new System.Drawing.Size(67, 13);
            this.serverStatusLabel.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "Server status";
            // 
            // portLabel
            // 
            this.portLabel.Location = new System.Drawing.Point(10, 16);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(35, 18);
            this.portLabel.TabIndex = 2;
            this.portLabel.Text = "Port";
            // 
            // serverPort
            // 
            this.serverPort.Location = new System.Drawing.Point(94, 14);
            this.serverPort.Maximum = new decimal(new int[]
            {
            65535,
            0,
            0,
            0});
            this.serverPort.Minimum = new decimal(new int[]
            {
            1,
            0,
            0,
            0});
            this.serverPort.Name = "serverPort";
            this.serverPort.Size = new System.Drawing.Size(62, 20);
            this.serverPort.TabIndex = 1;
            this.serverPort.Value = new decimal(new int[]
            {
            10000,
            0,
            0,
            0});
            // 
            // messagesGridView
            // 
            this.messagesGridView.AllowUserToAddRows = false;
            this.messagesGridView.AllowUserToDeleteRows = false;
            this.messagesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.messagesGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messagesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.messagesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.messagesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.timestamp,
            this.source,
            this.Body});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messagesGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.messagesGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messagesGridView.Location = new System.Drawing.Point(3, 16);
            this.messagesGridView.Name = "messagesGridView";
            this.messagesGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messagesGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.messagesGridView.RowHeadersVisible = false;
            this.messagesGridView.Size = new System.Drawing.Size(549, 446);
            this.messagesGridView.TabIndex = 2;
            // 
            // timestamp
            // 
            this.timestamp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.timestamp.Frozen = true;
            this.timestamp.HeaderText = "Timestamp";
            this.timestamp.Name = "timestamp";
            this.timestamp.ReadOnly = true;
            this.timestamp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.timestamp.Width = 64;
            // 
            // source
            // 
            this.source.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.source.Frozen = true;
            this.source.HeaderText = "Source";
            this.source.Name = "source";
            this.source.ReadOnly = true;
            this.source.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.source.Width = 47;
            // 
            // Body
            // 
            this.Body.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Body.Frozen = true;
            this.Body.HeaderText = "Body";
            this.Body.Name = "Body";
            this.Body.ReadOnly = true;
            this.Body.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Body.Width = 37;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.messagesGridView);
            this.groupBox1.Location = new System.Drawing.Point(12, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 465);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Received messages";
            // 
            // App
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(579, 570);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.serverSettings);
            this.Name = "App";
            this.Text = "U-alarm / Milestone Xprotect Connector";
            this.Load += new System.EventHandler(this.App_Load);
            this.serverSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serverPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagesGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace ElektrickePohony
{
    partial class RegistryMerge
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelPopis = new System.Windows.Forms.Label();
            this.dataGridViewRegistry = new System.Windows.Forms.DataGridView();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDeska = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSoubor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZapsat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnEEPROM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonZrusit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegistry)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPopis
            // 
            this.labelPopis.AutoSize = true;
            this.labelPopis.Location = new System.Drawing.Point(12, 9);
            this.labelPopis.Name = "labelPopis";
            this.labelPopis.Size = new System.Drawing.Size(0, 13);
            this.labelPopis.TabIndex = 3;
            // 
            // dataGridViewRegistry
            // 
            this.dataGridViewRegistry.AllowUserToAddRows = false;
            this.dataGridViewRegistry.AllowUserToDeleteRows = false;
            this.dataGridViewRegistry.AllowUserToResizeRows = false;
            this.dataGridViewRegistry.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewRegistry.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewRegistry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRegistry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnJmeno,
            this.ColumnDeska,
            this.ColumnSoubor,
            this.ColumnZapsat,
            this.ColumnEEPROM});
            this.dataGridViewRegistry.Location = new System.Drawing.Point(12, 32);
            this.dataGridViewRegistry.MultiSelect = false;
            this.dataGridViewRegistry.Name = "dataGridViewRegistry";
            this.dataGridViewRegistry.RowHeadersVisible = false;
            this.dataGridViewRegistry.Size = new System.Drawing.Size(640, 360);
            this.dataGridViewRegistry.TabIndex = 0;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.FillWeight = 40F;
            this.ColumnIndex.HeaderText = "Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            // 
            // ColumnJmeno
            // 
            this.ColumnJmeno.FillWeight = 140F;
            this.ColumnJmeno.Name = "ColumnJmeno";
            this.ColumnJmeno.ReadOnly = true;
            // 
            // ColumnDeska
            // 
            this.ColumnDeska.Name = "ColumnDeska";
            this.ColumnDeska.ReadOnly = true;
            // 
            // ColumnSoubor
            // 
            this.ColumnSoubor.Name = "ColumnSoubor";
            this.ColumnSoubor.ReadOnly = true;
            // 
            // ColumnZapsat
            // 
            this.ColumnZapsat.FillWeight = 50F;
            this.ColumnZapsat.Name = "ColumnZapsat";
            // 
            // ColumnEEPROM
            // 
            this.ColumnEEPROM.FillWeight = 50F;
            this.ColumnEEPROM.HeaderText = "EEPROM";
            this.ColumnEEPROM.Name = "ColumnEEPROM";
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = new System.Drawing.Point(496, 402);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonZrusit
            // 
            this.buttonZrusit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZrusit.Location = new System.Drawing.Point(577, 402);
            this.buttonZrusit.Name = "buttonZrusit";
            this.buttonZrusit.Size = new System.Drawing.Size(75, 23);
            this.buttonZrusit.TabIndex = 2;
            this.buttonZrusit.UseVisualStyleBackColor = true;
            // 
            // RegistryMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZrusit;
            this.ClientSize = new System.Drawing.Size(664, 437);
            this.Controls.Add(this.labelPopis);
            this.Controls.Add(this.dataGridViewRegistry);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonZrusit);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "RegistryMerge";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.RegistryMerge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegistry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelPopis;
        private System.Windows.Forms.DataGridView dataGridViewRegistry;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnJmeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDeska;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSoubor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnZapsat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnEEPROM;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonZrusit;
    }
}

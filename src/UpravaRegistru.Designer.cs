namespace ElektrickePohony
{
    partial class UpravaRegistru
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpravaRegistru));
            this.labelRegistr = new System.Windows.Forms.Label();
            this.buttonZrusit = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxRegistr = new System.Windows.Forms.GroupBox();
            this.labelPopisRegistru = new System.Windows.Forms.Label();
            this.buttonEEPROM = new System.Windows.Forms.Button();
            this.groupBoxRegistr.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRegistr
            // 
            resources.ApplyResources(this.labelRegistr, "labelRegistr");
            this.labelRegistr.Name = "labelRegistr";
            // 
            // buttonZrusit
            // 
            resources.ApplyResources(this.buttonZrusit, "buttonZrusit");
            this.buttonZrusit.Name = "buttonZrusit";
            this.buttonZrusit.UseVisualStyleBackColor = true;
            this.buttonZrusit.Click += new System.EventHandler(this.buttonZrusit_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxRegistr
            // 
            this.groupBoxRegistr.Controls.Add(this.labelPopisRegistru);
            resources.ApplyResources(this.groupBoxRegistr, "groupBoxRegistr");
            this.groupBoxRegistr.Name = "groupBoxRegistr";
            this.groupBoxRegistr.TabStop = false;
            // 
            // labelPopisRegistru
            // 
            resources.ApplyResources(this.labelPopisRegistru, "labelPopisRegistru");
            this.labelPopisRegistru.Name = "labelPopisRegistru";
            // 
            // buttonEEPROM
            // 
            resources.ApplyResources(this.buttonEEPROM, "buttonEEPROM");
            this.buttonEEPROM.Name = "buttonEEPROM";
            this.buttonEEPROM.UseVisualStyleBackColor = true;
            this.buttonEEPROM.Click += new System.EventHandler(this.buttonEEPROM_Click);
            // 
            // UpravaRegistru
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEEPROM);
            this.Controls.Add(this.groupBoxRegistr);
            this.Controls.Add(this.labelRegistr);
            this.Controls.Add(this.buttonZrusit);
            this.Controls.Add(this.buttonOk);
            this.Name = "UpravaRegistru";
            this.Load += new System.EventHandler(this.UpravaRegistru_Load);
            this.groupBoxRegistr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelRegistr;
        private System.Windows.Forms.Button buttonZrusit;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.GroupBox groupBoxRegistr;
        private System.Windows.Forms.Label labelPopisRegistru;
        private System.Windows.Forms.Button buttonEEPROM;
    }
}

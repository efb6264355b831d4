namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public partial class ExtPRPayTypeForm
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
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtPRPayTypeForm));
            this.mainPanel1 = new Erp.UI.App.ExtPRPayTypeEntry.MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.TabIndex = 0;
            // 
            // ExtPRPayTypeForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.Controls.Add(this.mainPanel1);
            this.Name = "ExtPRPayTypeForm";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.mainPanel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Erp.UI.App.ExtPRPayTypeEntry.MainPanel mainPanel1;
    }
}

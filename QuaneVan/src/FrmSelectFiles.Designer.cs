namespace QuaneVan
{
    partial class FrmSelectFiles
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectFiles));
            this.SuspendLayout();
            // 
            // FrmSelectFiles
            // 
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSelectFiles";
            this.Text = "Select files to remove";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

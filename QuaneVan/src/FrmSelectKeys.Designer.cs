namespace QuaneVan
{
    partial class FrmSelectKeys
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectKeys));
            this.SuspendLayout();
            // 
            // FrmSelectKeys
            // 
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSelectKeys";
            this.Text = "Select keys to remove";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

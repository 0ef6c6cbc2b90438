namespace QuaneVan
{
    partial class FrmSelectLang2Remove
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectLang2Remove));
            this.SuspendLayout();
            // 
            // FrmSelectLang2Remove
            // 
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSelectLang2Remove";
            this.Text = "Select languages to remove";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

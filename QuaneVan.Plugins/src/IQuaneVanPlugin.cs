/*
 * Interface for plugins: menu image and text, host form and application name, an initialization
 * call, and table processing.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace QuaneVan.Plugins
{
    public interface IQuaneVanPlugin
    {
        Image MenuImage { get; }
        string Text { get; }
        Form ParentForm { get; set; }
        string ApplicationName { get; set; }

        void InitializePlugin();

        /// <summary>
        /// Data is passed by reference, so an implementation may replace the table.
        /// </summary>
        string ProcessData(ref DataTable data, out int counter); 
    }
}

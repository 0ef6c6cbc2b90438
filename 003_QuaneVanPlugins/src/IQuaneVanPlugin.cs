using System.Drawing;
using System.Data;

namespace QuaneVan.Plugins
{
    public interface IQuaneVanPlugin
    {
        Image MenuImage { get; }
        string Text { get; }

        void InitializePlugin();

        /// <summary>
        /// May replace the table through ref; counter reports how many entries changed.
        /// </summary>
        string ProcessData(ref DataTable data, out int counter); 
    }
}

using System.Windows.Forms;

namespace Selreren.Alredor.Functions
{
    public static class DataGridFunctions
    {
        /// <summary>
        /// The item bound to the grid's current row, or null when there is none.
        /// </summary>
        public static T GetRow<T>(DataGridView grid) where T : class
        {
            return grid.CurrentRow?.DataBoundItem as T;
        }
    }
}

/*
 * Shows an InvoiceProperties object in a PropertyGrid for direct editing. The field is internal,
 * so other code reads the same object the grid edits. A helper moves the grid's name-column
 * splitter by reflection.
 */
using System.Reflection;
using System.Windows.Forms;

namespace lantatro {
    internal partial class UC_Settings : UserControl
    {
        /// <summary>
        /// Created once here and bound as the grid's SelectedObject; assigning a new object to the
        /// field does not rebind the grid.
        /// </summary>
        internal InvoiceProperties invoiceProperties;

        public UC_Settings()
        {
            InitializeComponent();
            invoiceProperties = new InvoiceProperties();
            myprops.SelectedObject = invoiceProperties;
        }


        // set nameColumn width of PropertyGrid
        public void SetPropertyGridColumnWidth(PropertyGrid grid, int width) {
            // The inner view is taken by position, child index 2.
            Control c = grid.Controls[2]; //property prid
            if (c != null)
            {
                // If the non-public MoveSplitterTo method is not found, the call does nothing.
                MethodInfo moveSplitterToMethod = c.GetType().GetMethod("MoveSplitterTo", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
                if (moveSplitterToMethod != null)
                {
                    moveSplitterToMethod.Invoke(c, new object[] { width });
                }
            }
        }

    }
}

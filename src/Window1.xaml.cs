/*
 * Builds a two-level grid in code: a child table definition ties each row to its Instruments
 * collection, then the Beatle collection is bound as rows.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace ManualHierarchy
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            var innerTableDefinition = new GridViewTableDefinition();
            innerTableDefinition.Relation = new PropertyRelation("Instruments");
            grid.TableDefinition.ChildTableDefinitions.Add(innerTableDefinition);

            grid.ItemsSource = Beatle.GetTheBeatles();
        }

        /// <summary>
        /// Runs when a child grid loads. It copies the parent row's data context so bindings inside
        /// the child resolve against that row's Beatle.
        /// </summary>
        private void RadGridView_Loaded(object sender, RoutedEventArgs e)
        {
            var childGrid = (RadGridView)sender;
            childGrid.DataContext = childGrid.ParentRow.DataContext;
        }
    }
}

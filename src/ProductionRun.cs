/*
 * Serves as one node of the tree at any depth: the name strings and the Type number describe it,
 * and ProductionSchedules holds its child nodes.
 */
using System.Collections.ObjectModel;

namespace TreeViewTest
{
    public class ProductionRun
    {
        private ObservableCollection<ProductionRun> productionSchedules;
        /// <summary>
        /// Both collections start empty so children can be added right after construction without a
        /// null check.
        /// </summary>
        public ProductionRun()
        {
            this.productionSchedules = new ObservableCollection<ProductionRun>();
            this.productionSchedules2 = new ObservableCollection<ProductionRun>();
        }

        public string ProductionName { get; set; }

        public string RunName { get; set; }

        public string ScheduleName { get; set; }

        public int Type { get; set; }

        public ObservableCollection<ProductionRun> ProductionSchedules
        {
            get
            {
                return this.productionSchedules;
            }
        }

        private ObservableCollection<ProductionRun> productionSchedules2;

        /// <summary>
        /// Unlike ProductionSchedules, this second collection can be replaced through the setter.
        /// </summary>
        public ObservableCollection<ProductionRun> ProductionSchedules2
        {
            get
            {
                return this.productionSchedules2;
            }
            set
            {
                this.productionSchedules2 = value;
            }
        }
    }
}

/*
 * Builds a fixed three-level tree of ProductionRun objects for binding and tracks a selected item.
 * The constructor fills the root collection once; each node's children live in its
 * ProductionSchedules collection, and Type records the depth as 1, 2 or 3. CurrentItem raises a
 * change notification through the base class so bound views follow the selection.
 */
using System;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;

namespace TreeViewTest
{
    public class ProductProductionViewModel: ViewModelBase
    {
        private ObservableCollection<ProductionRun> productProductionRuns;
        private ProductionRun currentItem;

        public ProductProductionViewModel()
            {
                this.productProductionRuns = new ObservableCollection<ProductionRun>();

                // There are five top items, each with four runs, and each run has three schedules,
                // so 5 + 20 + 60 = 85 nodes in all.
                for (int i = 0; i < 5; i++)
                {
                    ProductionRun production = new ProductionRun{ProductionName = "ProductionName " + i, RunName = "RunName " + i, ScheduleName = "ScheduleName " + i, Type = 1};
                    for (int j = 0; j < 4; j++)
                    {
                        // Name suffixes carry the loop indices, so i=2, j=1 gives "RunName 2 1"
                        // and its k=0 child "RunName 2 1 0".
                        ProductionRun run = new ProductionRun { ProductionName = "ProductionName " + i + " " + j, RunName = "RunName " + i + " " + j, ScheduleName = "ScheduleName " + i + " " + j, Type = 2 };
                        for (int k = 0; k < 3; k++)
                        {
                            ProductionRun schedule = new ProductionRun { ProductionName = "ProductionName " + i + " " + j + " " + k, RunName = "RunName " + i + " " + j + " " + k, ScheduleName = "ScheduleName " + i + " " + j + " " + k, Type = 3 };
                            run.ProductionSchedules.Add(schedule);
                        }
                        production.ProductionSchedules.Add(run);
                    }
                    this.ProductProductionRuns.Add(production);
                }
            }
        
            public ObservableCollection<ProductionRun> ProductProductionRuns
            {
                get
                {
                    return productProductionRuns;
                }
            }

            public ProductionRun CurrentItem
            {
                get
                {
                    return currentItem;
                }
                set
                {
                    // Assigning the same reference again raises no notification.
                    if (currentItem != value)
                    {
                        currentItem = value;
                        OnPropertyChanged("CurrentItem");
                    }
                }
            }
        
            public override string ToString()
            {
                return "RooT";
            }
        }
    }

/*
 * Chooses one of three HierarchicalDataTemplates for a ProductionRun by its Type, with the same
 * mapping as MyStyleSelector, so an item's template and style are picked by the same Type number.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TreeViewTest
{
    public class TemplateSelector : DataTemplateSelector
    {
        public HierarchicalDataTemplate ProductionTemplate { get; set; }
        public HierarchicalDataTemplate RunTemplate { get; set; }
        public HierarchicalDataTemplate ScheduleTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            ProductionRun run = item as ProductionRun;
            if (run != null)
            {
                if (run.Type == 1)
                {
                    return this.ProductionTemplate;
                }
                if (run.Type == 2)
                {
                    return this.RunTemplate;
                }
                // Any Type besides 1 and 2 ends here, while items that are not ProductionRun get
                // null from the final return.
                return this.ScheduleTemplate;
            }

            return null;
        }
    }
}

/*
 * Picks one of three externally set Styles for each ProductionRun item by its Type number; the
 * view model's tree uses Type 1, 2 and 3 at its three nesting levels.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TreeViewTest
{
    public class MyStyleSelector : StyleSelector
    {
        public Style ProductionStyle { get; set; }
        public Style RunStyle { get; set; }
        public Style ScheduleStyle { get; set; }


        public override Style SelectStyle(object item, DependencyObject container)
        {
            ProductionRun run = item as ProductionRun;
            if (run != null)
            {
                if (run.Type == 1)
                {
                    return this.ProductionStyle;
                }
                if (run.Type == 2)
                {
                    return this.RunStyle;
                }
                // Any Type other than 1 or 2, such as 3 or 0, lands here.
                return this.ScheduleStyle;
            }
            return null;
        }
    }
}

/*
 * Checks that a newly built ProductProductionViewModel exposes a three-level tree of ProductionRun
 * nodes and that setting CurrentItem raises PropertyChanged once per real change. Each test builds
 * its own view model, so no state is shared and they can run in any order.
 */
using System.Collections.Generic;
using Xunit;

namespace TreeViewTest.Tests
{
    public class ProductProductionViewModelTests
    {
        [Fact]
        public void BuildsThreeLevelTreeOfProductionsRunsAndSchedules()
        {
            ProductProductionViewModel viewModel = new ProductProductionViewModel();

            Assert.Equal(5, viewModel.ProductProductionRuns.Count);
            foreach (ProductionRun production in viewModel.ProductProductionRuns)
            {
                // Type marks the level: 1 for productions, 2 for runs, 3 for schedules; every
                // level keeps its children in ProductionSchedules.
                Assert.Equal(1, production.Type);
                Assert.Equal(4, production.ProductionSchedules.Count);
                foreach (ProductionRun run in production.ProductionSchedules)
                {
                    Assert.Equal(2, run.Type);
                    Assert.Equal(3, run.ProductionSchedules.Count);
                    Assert.All(run.ProductionSchedules, schedule => Assert.Equal(3, schedule.Type));
                    Assert.All(run.ProductionSchedules, schedule => Assert.Empty(schedule.ProductionSchedules));
                }
            }
            // Names carry the index path: production 2, its run 1 and that run's schedule 0 give
            // "ScheduleName 2 1 0".
            ProductionRun runAt21 = viewModel.ProductProductionRuns[2].ProductionSchedules[1];
            Assert.Equal("ProductionName 2", viewModel.ProductProductionRuns[2].ProductionName);
            Assert.Equal("RunName 2 1", runAt21.RunName);
            Assert.Equal("ScheduleName 2 1 0", runAt21.ProductionSchedules[0].ScheduleName);
        }

        [Fact]
        public void CurrentItemNotifiesOnlyWhenTheSelectionChanges()
        {
            ProductProductionViewModel viewModel = new ProductProductionViewModel();
            ProductionRun node = viewModel.ProductProductionRuns[1].ProductionSchedules[2];
            List<string> changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            viewModel.CurrentItem = node;
            // Assigning the same node again must raise nothing, so changed holds exactly one
            // entry.
            viewModel.CurrentItem = node;

            Assert.Same(node, viewModel.CurrentItem);
            Assert.Equal(new[] { "CurrentItem" }, changed);
        }
    }
}

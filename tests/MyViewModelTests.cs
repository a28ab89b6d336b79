using System.Collections.Generic;
using Xunit;

namespace RadGridViewSample.Tests
{
    public class MyViewModelTests
    {
        /// <summary>
        /// The sub window's selection follows SelectedItem, so it must be announced only when it changes.
        /// </summary>
        [Fact]
        public void SelectedItemRaisesPropertyChangedOnlyWhenItChanges()
        {
            MyViewModel vm = new MyViewModel();
            Target target = new Target("A", "north");
            List<string> raised = new List<string>();
            vm.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            vm.SelectedItem = target;
            // Reassigning the same instance must not notify, or raised would hold two entries.
            vm.SelectedItem = target;

            Assert.Same(target, vm.SelectedItem);
            // One entry shows that only SelectedItem was announced, and only once.
            Assert.Equal(new[] { "SelectedItem" }, raised);
        }
    }
}

/*
 * Checks that each AddNewTab call appends a tab hosting a Form1 and selects it; two calls make the
 * selection move to the second tab.
 */
using GUI;
using Xunit;

public class AppContainerTests
{
    [Fact]
    public void NewTabHostsAForm1AndIsSelected()
    {
        using (AppContainer container = new AppContainer())
        {
            container.AddNewTab();
            container.AddNewTab();
            Assert.Equal(2, container.Tabs.Count);
            Assert.Same(container.Tabs[1], container.SelectedTab);
            Assert.IsType<Form1>(container.SelectedTab.Content);
        }
    }
}

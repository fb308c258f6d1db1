/*
 * A first start without a data file shows the client page with an empty tree, no clients and
 * nothing to save, and closing writes lantatro.ini.
 */
using System.IO;
using Xunit;

namespace lantatro.Tests;

public class StartTests
{
    [Fact]
    public void FirstStartShowsEmptyClientTree()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            Assert.True(form.panClient.Visible);
            Assert.True(form.panClient.tvClients.Visible);
            Assert.Empty(form.panClient.tvClients.Nodes);
            Assert.Equal(0, form.daten.Clients.Count);
            Assert.False(form.btnSave.Enabled);
            App.Close(form);
            Assert.True(File.Exists(Path.Combine(App.Dir, "lantatro.ini")));
        });
    }
}

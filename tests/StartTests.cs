using Xunit;

namespace TorteRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void The_main_window_is_created_and_shown()
        {
            using (var run = new FormHarness())
                Assert.True(run.Form.Visible);
        }
    }
}

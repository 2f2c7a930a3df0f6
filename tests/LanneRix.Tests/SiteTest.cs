/*
 * Checks, through a fresh browser from the shared site fixture, that the home page links to login,
 * registration and the view, and that logging out ends on the root.
 */
using Xunit;

namespace LanneRix.Tests
{
    [Collection("site")]
    public class SiteTest
    {
        private readonly SiteFixture site;

        public SiteTest(SiteFixture site) { this.site = site; }

        [Fact]
        public void HomePageOpensWithLayoutLinksAndLogoutEndsThere()
        {
            Browser browser = site.NewBrowser();
            string home = browser.Get("/");
            Assert.Contains("href=\"/Login\"", home);
            Assert.Contains("href=\"/Login/Registrar\"", home);
            Assert.Contains("href=\"/View\"", home);
            browser.Get("/Login/Logout");
            Assert.Equal("/", browser.LastUrl);
        }
    }
}

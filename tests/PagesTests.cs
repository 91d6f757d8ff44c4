/*
 * Drives the running site over HTTP: each test adds a guest through UsersBLL, then loads or posts
 * a page and checks the returned HTML. Post mimics a browser postback by first fetching the page
 * and copying its __VIEWSTATE and __EVENTVALIDATION hidden fields into the form, which ASP.NET Web
 * Forms checks before running the button's click handler.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

// Runs against the site that start.sh serves.
public class PagesTests
{
    private const string Site = "http://127.0.0.1:8080/";
    private UsersBLL bll = new UsersBLL();

    // Gets the page, then posts text in TextBox1 with Button1, as its form does.
    private static string Post(string page, string text)
    {
        WebClient client = new WebClient { Encoding = Encoding.UTF8 };
        string form = client.DownloadString(Site + page);
        NameValueCollection values = new NameValueCollection();
        foreach (string field in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
        {
            // The group captures the hidden field's value up to the next quote, and UploadValues
            // URL-encodes it when sending.
            values[field] = Regex.Match(form, "id=\"" + field + "\" value=\"([^\"]*)\"").Groups[1].Value;
        }
        // The names carry the MainContent naming-container prefix, so the post binds to TextBox1
        // and Button1 on the page.
        values["ctl00$MainContent$TextBox1"] = text;
        values["ctl00$MainContent$Button1"] = "x";
        return Encoding.UTF8.GetString(client.UploadValues(Site + page, values));
    }

    [Fact]
    public void HomePageMenuLinksToBothPages()
    {
        string home = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(Site + "WebForm1.aspx");
        Assert.Contains("href=\"/Site/SC.aspx\">删</a>", home);
        Assert.Contains("href=\"/Site/XG.aspx\">改</a>", home);
    }

    [Fact]
    public void DeletePageRemovesTheGuestFromTheGrid()
    {
        string name = Guid.NewGuid().ToString();
        int id = UsersBLLTests.Add(bll, name, "地址");
        // Posting "x" expects the grid to list the new guest, and posting its ID expects it gone.
        Assert.Contains(name, Post("Site/SC.aspx", "x"));
        Assert.DoesNotContain(name, Post("Site/SC.aspx", id.ToString()));
    }

    [Fact]
    public void ChangePageShowsTheNewNameAndAddress()
    {
        int id = UsersBLLTests.Add(bll, Guid.NewGuid().ToString(), null);
        string name = Guid.NewGuid().ToString();
        // The expected cell keeps the comma inside the address, so the page must take the first
        // part as the name and the last as the ID.
        Assert.Contains("<td>" + name + "</td><td>新,地址</td>", Post("Site/XG.aspx", name + ",新,地址," + id));
        Assert.Contains(name, Post("Site/XG.aspx", "x"));
        bll.Deletesth(id);
    }
}

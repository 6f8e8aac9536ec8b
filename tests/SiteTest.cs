/*
 * Drives the running site over HTTP like a browser. Each test starts with an empty cookie jar, and
 * Send gets or posts a path and records where any redirects ended. LogOn and Create build the
 * signed-in state and a configuration row, which the tests then check on the list, edit and delete
 * pages.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace Securfid_WEB.Tests
{
    // Jobs 1 to 6, through the site that `make test` serves on 127.0.0.1:8080
    [TestFixture]
    public class SiteTest
    {
        /// <summary>
        /// Every Send in a test shares this container, so the forms-auth cookie from LogOn goes
        /// with later requests. NewBrowser replaces it before each test, so no test starts signed
        /// in.
        /// </summary>
        CookieContainer cookies;
        /// <summary>
        /// This is the address of the last response after any redirects HttpWebRequest followed.
        /// Tests assert on it to see where a request landed.
        /// </summary>
        Uri at;

        [SetUp]
        public void NewBrowser()
        {
            cookies = new CookieContainer();
        }

        string Send(string path, string form = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:8080" + path);
            request.CookieContainer = cookies;
            // Any non-null form, even the empty string, makes a POST. Delete uses this to post its
            // confirmation with no fields.
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                    writer.Write(form);
            }
            // GetResponse throws WebException on an error status, so a failing page fails the test
            // here.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                at = response.ResponseUri;
                return reader.ReadToEnd();
            }
        }

        void LogOn()
        {
            Send("/Account/LogOn", "UserName=admin&Password=admin&RememberMe=false");
        }

        // creates a configuration and returns its id, read from the list
        int Create(string email_de)
        {
            // stop_alarme is sent twice, as a checked MVC check box posts it with its hidden false
            // after it. The binder takes the first value, true, which the list later shows as
            // True.
            string list = Send("/Config/Create", "temps_lectures=5&temps_alarme=30&email_de=" + email_de + "&email_a=garde@cegep.ca&stop_alarme=true&stop_alarme=false");
            // Finds the list row whose cells after the id are 5, 30 and this sender, and parses
            // the id. When no row matches, the group is empty and int.Parse throws.
            return int.Parse(Regex.Match(list, "<td>(\\d+)</td>\\s*<td>5</td>\\s*<td>30</td>\\s*<td>" + email_de + "</td>").Groups[1].Value);
        }

        [Test]
        public void AnonymousUserLogsOnAndReachesTheList()
        {
            StringAssert.Contains("<form action=\"/Account/LogOn?ReturnUrl=%2f\"", Send("/"));
            // Posting back to the form's own path keeps ReturnUrl=/, a local URL, so the
            // controller redirects there. RememberMe pairs true with the hidden false, which binds
            // as true.
            string list = Send(at.PathAndQuery, "UserName=admin&Password=admin&RememberMe=true&RememberMe=false");
            Assert.AreEqual("/", at.AbsolutePath);
            StringAssert.Contains("<a href=\"/Config/Create\">", list);
            Cookie ticket = cookies.GetCookies(at)[".ASPXAUTH"];
            Assert.That(ticket.Expires > DateTime.Now.AddDays(1), "RememberMe makes the cookie persistent");
        }

        [Test]
        public void LogOnRefusesEmptyFieldsAndWrongPassword()
        {
            // An empty user name fails model validation, so Authenticate is never reached and the
            // form comes back with the required-field message.
            StringAssert.Contains("The User name field is required.", Send("/Account/LogOn", "UserName=&Password=x"));
            StringAssert.Contains("The user name or password provided is incorrect.", Send("/Account/LogOn", "UserName=admin&Password=wrong"));
            Assert.IsNull(cookies.GetCookies(at)[".ASPXAUTH"]);
            // Neither failed attempt set a ticket, so "/" still redirects to the logon page.
            Send("/");
            Assert.AreEqual("/Account/LogOn", at.AbsolutePath);
        }

        [Test]
        public void IndexListsEveryColumnWithEditAndDeleteLinks()
        {
            LogOn();
            int id = Create("list@cegep.ca");
            // The expected markup fixes the view's newlines and twelve-space indentation, so
            // reformatting the Index view breaks this test.
            StringAssert.Contains("<td>" + id + "</td>\n            <td>5</td>\n            <td>30</td>\n            <td>list@cegep.ca</td>\n            <td>garde@cegep.ca</td>\n            <td>True</td>\n"
                + "            <td><a href=\"/Config/Edit/" + id + "\">Edit</a> | <a href=\"/Config/Delete/" + id + "\">Delete</a></td>", Send("/"));
        }

        [Test]
        public void CreateStoresTheRowAndReturnsToTheList()
        {
            LogOn();
            int id = Create("create@cegep.ca");
            Assert.AreEqual("/", at.AbsolutePath);
            StringAssert.Contains("value=\"create@cegep.ca\"", Send("/Config/Edit/" + id));
        }

        [Test]
        public void CreateRedisplaysTheFormWithValuesThatDoNotBind()
        {
            LogOn();
            // The form is redisplayed without a redirect, carrying the messages for abc and for
            // 300.
            string form = Send("/Config/Create", "temps_lectures=abc&temps_alarme=300&email_de=&email_a=&stop_alarme=false");
            Assert.AreEqual("/Config/Create", at.AbsolutePath);
            StringAssert.Contains("The value &#39;abc&#39; is not valid for temps_lectures.", form);
            StringAssert.Contains("The value &#39;300&#39; is invalid.", form);
        }

        [Test]
        public void EditSavesTheChangedFields()
        {
            LogOn();
            int id = Create("edit@cegep.ca");
            StringAssert.Contains("value=\"edit@cegep.ca\"", Send("/Config/Edit/" + id));
            // email_a is left empty and stop_alarme is sent only as false, so the list must then
            // show an empty cell and False.
            Send("/Config/Edit/" + id, "temps_lectures=9&temps_alarme=60&email_de=edited@cegep.ca&email_a=&stop_alarme=false");
            Assert.AreEqual("/", at.AbsolutePath);
            StringAssert.Contains("<td>" + id + "</td>\n            <td>9</td>\n            <td>60</td>\n            <td>edited@cegep.ca</td>\n            <td></td>\n            <td>False</td>", Send("/"));
        }

        [Test]
        public void DeleteRemovesTheRow()
        {
            LogOn();
            int id = Create("delete@cegep.ca");
            // A second row keeps the deleted one from being the last row. The final assertion
            // still expects the next new row to take the deleted id.
            Create("after@cegep.ca");
            // The GET shows the confirmation page for that row. The empty-form POST below performs
            // the delete and redirects to the list.
            StringAssert.Contains("delete@cegep.ca", Send("/Config/Delete/" + id));
            string list = Send("/Config/Delete/" + id, "");
            Assert.AreEqual("/", at.AbsolutePath);
            StringAssert.DoesNotContain("delete@cegep.ca", list);
            Assert.AreEqual(id, Create("again@cegep.ca"), "the freed id is taken again, no id of a remaining row");
        }
    }
}

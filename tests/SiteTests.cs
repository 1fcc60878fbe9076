/*
 * Drives the running site over HTTP as a browser would. Get fetches a page, Click posts it back as
 * an image-button click with hidden fields scraped from that page, and AssertAlone and Grid check
 * the returned HTML. Chained clicks carry each page's state forward.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace WebApplication1.Tests
{
	/// <summary>What the pages do, through the site that start.sh started, as a browser uses it.</summary>
	public class SiteTests
	{
		private static readonly HttpClient objClient = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/"), Timeout = TimeSpan.FromMinutes(1) };
		private static readonly string[] Panels = { "GeneralInfoPanel", "SubObligationPanel", "TransactionPanel", "CommentPanel" };

		private static string Get(string pPage)
		{
			// Result blocks until the page arrives; a non-success status throws and fails the
			// test.
			return objClient.GetStringAsync(pPage).Result;
		}

		/// <summary>Posts the page back as a click on the image button.</summary>
		private static string Click(string pHtml, string pButton)
		{
			// An image button posts its click coordinates as name.x and name.y; ASP.NET raises the
			// click from their presence, so any values do.
			Dictionary<string, string> objForm = new Dictionary<string, string> { { pButton + ".x", "5" }, { pButton + ".y", "5" } };
			// Copies only hidden fields named with two underscores and capitals, such as
			// __VIEWSTATE, written with name, id and value in that order.
			foreach (Match objField in Regex.Matches(pHtml, "name=\"(__[A-Z]+)\" id=\"__[A-Z]+\" value=\"([^\"]*)\""))
				objForm[objField.Groups[1].Value] = objField.Groups[2].Value;
			HttpResponseMessage objResponse = objClient.PostAsync("WebForm1.aspx", new FormUrlEncodedContent(objForm)).Result;
			return objResponse.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
		}

		private static void AssertAlone(string pHtml, string pPanel)
		{
			// Passes only if the expected panel's id is present and every other panel's id is
			// absent; the message names the panel that failed.
			foreach (string strPanel in Panels)
				Assert.True((strPanel == pPanel) == pHtml.Contains("id=\"" + strPanel + "\""), strPanel);
		}

		private static string Grid(string pHtml, string pID)
		{
			// Singleline lets the dot cross lines, and the lazy match stops at the first closing
			// table tag.
			Match objGrid = Regex.Match(pHtml, "<table[^>]*id=\"" + pID + "\".*?</table>", RegexOptions.Singleline);
			Assert.True(objGrid.Success, pID);
			return objGrid.Value;
		}

		[Fact]
		public void Open_ShowsGeneralInformationAlone()
		{
			AssertAlone(Get("WebForm1.aspx"), "GeneralInfoPanel");
		}

		[Fact]
		public void TabButtons_ShowTheirOwnPanelAlone()
		{
			string strHtml = Click(Get("WebForm1.aspx"), "ibtnTransaction");
			AssertAlone(strHtml, "TransactionPanel");
			strHtml = Click(strHtml, "ibtnComment");
			AssertAlone(strHtml, "CommentPanel");
			AssertAlone(Click(strHtml, "ibtnGeneralInfo"), "GeneralInfoPanel");
		}

		[Fact]
		public void SubObligation_ShowsThePlansLines()
		{
			string strHtml = Click(Get("WebForm1.aspx"), "ibtnSubObligation");
			AssertAlone(strHtml, "SubObligationPanel");
			string strGrid = Grid(strHtml, "igrdSubObligation");
			Assert.Contains("Health services", strGrid);
			Assert.Contains("Water and sanitation", strGrid);
		}

		[Fact]
		public void SubObligation_DropDownShowsTheCountrysSubObligations()
		{
			string strGrid = Grid(Click(Get("WebForm1.aspx"), "ibtnSubObligation"), "igrdSubOb");
			Assert.Contains("SO-1-01", strGrid);
			Assert.Contains("SO-1-02", strGrid);
			Assert.DoesNotContain("SO-2-01", strGrid);
		}

		[Fact]
		public void WebForm2_AnswersWithItsForm()
		{
			Assert.Contains("id=\"form1\"", Get("WebForm2.aspx"));
		}
	}
}

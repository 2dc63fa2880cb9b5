/*
 * Shows today's meals from a school web page in three labels by downloading the page and scraping
 * it line by line. TimerEvent fetches and parses the page, and is run on load, by the Ref button
 * and by the timer. Make tidies each scraped block. If the fetch fails, the labels show an error
 * message instead.
 */
namespace Today_s_food
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Text;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		private IContainer components = null;

		public Form1()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Removes all whitespace, starts a new line at each ㆍ bullet, then drops the first
		/// character. Example: "\tㆍrice ㆍsoup" becomes "ㆍriceㆍsoup", then "\nㆍrice\nㆍsoup", then
		/// "ㆍrice\nㆍsoup".
		/// </summary>
		private string Make(string s)
		{
			string joined = s.Replace("\t", "").Split().Aggregate("", (current, c) => current + c);
			joined = joined.Replace("ㆍ", "\nㆍ");
			return joined.Length == 0 ? joined : joined.Substring(1);
		}

		private void TimerEvent()
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create("http://www.school.example/user/carte/list.do?menuCd=MCD_000000000000029947");
			httpWebRequest.Method = "GET";
			httpWebRequest.Referer = "http://www.school.example/user/carte/list.do?menuCd=MCD_000000000000029947";
			httpWebRequest.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; Trident/6.0)";
			httpWebRequest.ContentType = "application/x-www-form-urlencoded";
			httpWebRequest.KeepAlive = true;
			httpWebRequest.AllowAutoRedirect = false;
			HttpWebResponse httpWebResponse;
			try
			{
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			}
			catch (Exception)
			{
				this.Morning.Text = "Undefined Check Internet Connection";
				this.Launch.Text = "Undefined Check Internet Connection";
				this.Dinner.Text = "Undefined Check Internet Connection";
				return;
			}
			StreamReader streamReader;
			try
			{
				streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8, true);
			}
			catch (Exception)
			{
				this.Morning.Text = "Undefined";
				this.Launch.Text = "Undefined";
				this.Dinner.Text = "Undefined";
				httpWebResponse.Close();
				return;
			}
			string line;
			// A slot stays null until its section marker line is seen, which is how a missing meal
			// is detected below.
			string[] meals = new string[3];
			while ((line = streamReader.ReadLine()) != null)
			{
				// Inside the list, the lines after a meal's marker are joined up to the next
				// "</li>", and parsing of the list stops at "</ul>".
				if (line.Contains("<ul class=\"meals_today_list\">"))
				{
					while ((line = streamReader.ReadLine()) != null && !line.Contains("</ul>"))
					{
						if (line.Contains("조식"))
						{
							while ((line = streamReader.ReadLine()) != null && !line.Contains("</li>"))
							{
								meals[0] += line;
							}
						}
						else if (line.Contains("중식"))
						{
							while ((line = streamReader.ReadLine()) != null && !line.Contains("</li>"))
							{
								meals[1] += line;
							}
						}
						else if (line.Contains("석식"))
						{
							while ((line = streamReader.ReadLine()) != null && !line.Contains("</li>"))
							{
								meals[2] += line;
							}
						}
					}
					for (int i = 0; i < meals.Length; i++)
					{
						if (meals[i] == null)
						{
							meals[i] = " 오늘의 식단은 없습니다. ";
						}
						else
						{
							// The "<br/>" newlines are removed again by Make's whitespace
							// stripping, so line breaks come only from the bullets.
							meals[i] = this.Make(meals[i].Replace("<br/>", "\n"));
							// A block containing this keyword gets the same no-menu message as a
							// missing meal.
							if (meals[i].Contains("휴업일"))
							{
								meals[i] = " 오늘의 식단은 없습니다. ";
							}
						}
					}
					// Only the first matching list is parsed. If none is found, the slots stay
					// null.
					break;
				}
			}
			streamReader.Close();
			httpWebResponse.Close();
			this.Morning.Text = meals[0];
			this.Launch.Text = meals[1];
			this.Dinner.Text = meals[2];
			GC.Collect(0, GCCollectionMode.Forced);
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			this.TimerEvent();
			// 261 is the form's client width, so the form sits at the top-right corner.
			base.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 261, 0);
		}

		private void Exit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void ViewToolbar_CheckedChanged(object sender, EventArgs e)
		{
			base.FormBorderStyle = (this.ViewToolbar.Checked ? FormBorderStyle.FixedSingle : FormBorderStyle.None);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.TimerEvent();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The designer sets the interval to 3,600,000 ms, so the menu is fetched again every
			// hour.
			this.TimerEvent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

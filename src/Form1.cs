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

		private string Make(string s)
		{
			string trimmed = s.Replace("\t", "");
			string joined = trimmed.Split().Aggregate("", (string current, string c) => current + c);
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
			string text;
			string[] array = new string[3];
			while ((text = streamReader.ReadLine()) != null)
			{
				if (text.Contains("<ul class=\"meals_today_list\">"))
				{
					while ((text = streamReader.ReadLine()) != null && !(text.Contains("</ul>")))
					{
						if (text.Contains("조식"))
						{
							while ((text = streamReader.ReadLine()) != null && !(text.Contains("</li>")))
							{
								array[0] += text;
							}
						}
						else if (text.Contains("중식"))
						{
							while ((text = streamReader.ReadLine()) != null && !(text.Contains("</li>")))
							{
								array[1] += text;
							}
						}
						else
						{
							if (text.Contains("석식"))
							{
								while ((text = streamReader.ReadLine()) != null && !(text.Contains("</li>")))
								{
									array[2] += text;
								}
							}
						}
					}
					for (int i = 0; i < 3; i++)
					{
						if (array[i] == null)
						{
							array[i] = " 오늘의 식단은 없습니다. ";
						}
						else
						{
							array[i] = this.Make(array[i].Replace("<br/>", "\n"));
							if (array[i].Contains("휴업일"))
							{
								array[i] = " 오늘의 식단은 없습니다. ";
							}
						}
					}
					break;
				}
			}
			streamReader.Close();
			httpWebResponse.Close();
			this.Morning.Text = array[0];
			this.Launch.Text = array[1];
			this.Dinner.Text = array[2];
			GC.Collect(0, GCCollectionMode.Forced);
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			this.TimerEvent();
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

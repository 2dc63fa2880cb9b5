/*
 * Tests for Form1 that serve each test its own menu from a local web server. The constructor
 * starts SchoolSite on a background thread and points the default web proxy at it, so Form1's web
 * requests receive the menu file written by Menu. Tests write a menu, call Show, then read label
 * texts by control name. Dispose closes the form, stops the listener so Serve's accept loop
 * returns, and deletes the temp file.
 */
namespace Today_s_food.Tests
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Reflection;
	using System.Windows.Forms;
	using Stubs;
	using Xunit;

	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Label text the tests expect when a meal is absent from the menu or listed as a day off.
		/// </summary>
		private const string NoMenu = " 오늘의 식단은 없습니다. ";

		private readonly string menuPath = Path.GetTempFileName();

		private readonly SchoolSite site;

		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			// Port 0 lets the system choose a free port, which Port reads back.
			this.site = new SchoolSite(0, this.menuPath);
			new System.Threading.Thread(this.site.Serve) { IsBackground = true }.Start();
			// SchoolSite rereads the menu file on every request, so a Menu call takes effect on
			// the next fetch.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + this.site.Port);
		}

		public void Dispose()
		{
			this.form.Dispose();
			this.site.Stop();
			File.Delete(this.menuPath);
		}

		private string Text(string name)
		{
			// Find searches nested controls too, and indexing [0] throws if no control has that
			// name.
			return this.form.Controls.Find(name, true)[0].Text;
		}

		private void Menu(string menu)
		{
			File.WriteAllText(this.menuPath, menu);
		}

		[Fact]
		public void ShowsTodaysMealsAtTheTopRight()
		{
			this.Menu("조식: 쌀밥, 김치 찌개\n중식: 잡곡밥\n석식: 카레, 우유\n");
			this.form.Show();
			// The space inside an item is expected to be removed, as "김치 찌개" shows as "김치찌개".
			Assert.Equal("ㆍ쌀밥\nㆍ김치찌개", this.Text("Morning"));
			Assert.Equal("ㆍ잡곡밥", this.Text("Launch"));
			Assert.Equal("ㆍ카레\nㆍ우유", this.Text("Dinner"));
			Assert.Equal(new Point(Screen.PrimaryScreen.Bounds.Width - 261, 0), this.form.Location);
			Assert.Equal(FormBorderStyle.None, this.form.FormBorderStyle);
		}

		[Fact]
		public void MissingMealAndDayOffShowNoMenu()
		{
			this.Menu("조식: 휴업일\n중식: 잡곡밥\n");
			this.form.Show();
			Assert.Equal(NoMenu, this.Text("Morning"));
			Assert.Equal("ㆍ잡곡밥", this.Text("Launch"));
			Assert.Equal(NoMenu, this.Text("Dinner"));
		}

		[Fact]
		public void EmptyMealShowsAnEmptyLabel()
		{
			this.Menu("조식:\n중식: 잡곡밥\n");
			this.form.Show();
			// A meal listed with no items gives an empty label, not NoMenu.
			Assert.Equal("", this.Text("Morning"));
			Assert.Equal("ㆍ잡곡밥", this.Text("Launch"));
		}

		[Fact]
		public void UnreachableSiteSaysCheckInternetConnection()
		{
			// Stopping the listener before Show makes every request fail.
			this.site.Stop();
			this.form.Show();
			Assert.Equal("Undefined Check Internet Connection", this.Text("Morning"));
			Assert.Equal("Undefined Check Internet Connection", this.Text("Launch"));
			Assert.Equal("Undefined Check Internet Connection", this.Text("Dinner"));
		}

		[Fact]
		public void RefShowsTheChangedMenu()
		{
			this.Menu("조식: 쌀밥\n");
			this.form.Show();
			this.Menu("조식: 토스트\n석식: 국수\n");
			((Button)this.form.Controls.Find("button1", true)[0]).PerformClick();
			Assert.Equal("ㆍ토스트", this.Text("Morning"));
			Assert.Equal(NoMenu, this.Text("Launch"));
			Assert.Equal("ㆍ국수", this.Text("Dinner"));
		}

		[Fact]
		public void TimerTickShowsTheChangedMenu()
		{
			this.Menu("조식: 쌀밥\n");
			this.form.Show();
			this.Menu("조식: 토스트\n");
			// Reads the private timer1 field, then invokes Timer's protected OnTick so a tick
			// fires without waiting.
			Timer timer = (Timer)typeof(Form1).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
			Assert.True(timer.Enabled);
			typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
			Assert.Equal("ㆍ토스트", this.Text("Morning"));
		}

		[Fact]
		public void SeeBorderTogglesTheBorder()
		{
			this.form.Show();
			CheckBox viewToolbar = (CheckBox)this.form.Controls.Find("ViewToolbar", true)[0];
			viewToolbar.Checked = true;
			Assert.Equal(FormBorderStyle.FixedSingle, this.form.FormBorderStyle);
			viewToolbar.Checked = false;
			Assert.Equal(FormBorderStyle.None, this.form.FormBorderStyle);
		}

		[Fact]
		public void ExitEndsTheApplication()
		{
			Button exit = (Button)this.form.Controls.Find("Exit", true)[0];
			this.form.Show();
			exit.PerformClick();
			Assert.True(this.form.IsDisposed);
		}
	}
}

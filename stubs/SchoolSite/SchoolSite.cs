// Stand-in for the school's website (www.school.example), which can't be reached here.
// It answers every GET sent to it through the runtime's proxy setting with the meal list
// in the shape that Form1.TimerEvent reads, built anew from a menu file at each request.
// Usage: SchoolSite.exe PORT MENU_FILE; a menu line reads "조식: 쌀밥, 김치 찌개", or "조식:" for an empty meal.
namespace Stubs
{
	using System;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;

	public class SchoolSite
	{
		private readonly TcpListener listener;

		private readonly string menuPath;

		public SchoolSite(int port, string menuPath)
		{
			this.menuPath = menuPath;
			this.listener = new TcpListener(IPAddress.Loopback, port);
			this.listener.Start();
		}

		public int Port
		{
			get { return ((IPEndPoint)this.listener.LocalEndpoint).Port; }
		}

		private static void Main(string[] args)
		{
			SchoolSite site = new SchoolSite(int.Parse(args[0]), args[1]);
			Console.WriteLine("Serving " + args[1] + " on 127.0.0.1:" + site.Port);
			site.Serve();
		}

		public void Serve()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = this.listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				using (client)
				{
					NetworkStream stream = client.GetStream();
					StreamReader reader = new StreamReader(stream, Encoding.ASCII);
					while (!string.IsNullOrEmpty(reader.ReadLine()))
					{
					}
					byte[] body = Encoding.UTF8.GetBytes(this.Page());
					byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
					stream.Write(head, 0, head.Length);
					stream.Write(body, 0, body.Length);
				}
			}
		}

		public void Stop()
		{
			this.listener.Stop();
		}

		private string Page()
		{
			StringBuilder page = new StringBuilder("<html><body>\n<ul class=\"meals_today_list\">\n");
			foreach (string line in File.ReadAllLines(this.menuPath, Encoding.UTF8))
			{
				int colon = line.IndexOf(':');
				if (colon < 0)
				{
					continue;
				}
				page.Append("<li><strong>" + line.Substring(0, colon).Trim() + "</strong>\n");
				foreach (string item in line.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					page.Append("ㆍ" + item.Trim() + "<br/>");
				}
				page.Append("\n</li>\n");
			}
			return page.Append("</ul>\n</body></html>\n").ToString();
		}
	}
}

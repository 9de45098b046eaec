// Stand-in for the game's server: on localhost at a free port, answers
// /weeklychallenge/getremainingtime with the seconds left until the coming Monday 00:00 UTC.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public static class GameServer {
	public static string Start() {
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string address = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(address + "/");
		listener.Start();
		Task.Run(() => { while(true) { Answer(listener.GetContext()); } });
		return address;
	}

	private static void Answer(HttpListenerContext context) {
		if(context.Request.Url.AbsolutePath == "/weeklychallenge/getremainingtime") {
			DateTime now = DateTime.UtcNow;
			DateTime monday = now.Date.AddDays(7 - ((int)now.DayOfWeek + 6) % 7);
			byte[] body = Encoding.UTF8.GetBytes("{\"secondsRemaining\":" + (long)(monday - now).TotalSeconds + "}");
			context.Response.OutputStream.Write(body, 0, body.Length);
		} else {
			context.Response.StatusCode = 404;
		}
		context.Response.Close();
	}
}

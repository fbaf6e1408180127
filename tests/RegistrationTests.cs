/*
 * Tests a registration form in a host against a registration server process, sharing one server
 * per test class through an xUnit class fixture. Each test routes HTTP through a proxy set on the
 * static HttpClient.DefaultProxy and opens the popup. The proxy points at the shared server, a
 * dead port or a one-shot listener. Each test then submits the form and checks the message text
 * and the loading bar.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Starts the registration server stand-in on a free loopback port for the tests.</summary>
public sealed class RegisterServer : IDisposable
{
	readonly Process process;
	/// <summary>
	/// Field initializers run before the constructor body, so the port is chosen before the process
	/// is started with it.
	/// </summary>
	public readonly int Port = FreePort();

	public RegisterServer()
	{
		string dll = Path.Combine(AppContext.BaseDirectory, "RegisterServer.dll");
		process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:" + Port) { RedirectStandardOutput = true, UseShellExecute = false });
		// Standard output is redirected, so it is read asynchronously and discarded to keep the
		// pipe drained.
		process.OutputDataReceived += (s, e) => { };
		process.BeginOutputReadLine();
		// Polls up to 200 times with 100 ms pauses, about 20 seconds, until a TCP connect
		// succeeds.
		for (int tries = 0; tries < 200; tries++)
		{
			try
			{
				using (new TcpClient("127.0.0.1", Port))
					return;
			}
			catch (SocketException)
			{
				Thread.Sleep(100);
			}
		}
		throw new TimeoutException("the registration server did not start");
	}

	public static int FreePort()
	{
		// Port 0 makes the OS choose a free port, which is released again when the listener stops.
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	public void Dispose()
	{
		process.Kill();
		process.WaitForExit();
	}
}

/// <summary>The registration form on the front cover, through the host, against the server stand-in.</summary>
public class RegistrationTests : IClassFixture<RegisterServer>
{
	readonly Host host = Host.Start();
	readonly RegisterServer server;

	public RegistrationTests(RegisterServer server)
	{
		this.server = server;
		// xUnit creates a new class instance per test, so this resets the static proxy to the
		// shared server before each test.
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + server.Port);
		host.Run("click FrontCover ShowRegistrationPopup");
	}

	string Message { get { return host.Find("requiredfieldForLogin").GetComponent<Text>().text; } }
	bool Loading { get { return host.Find("Loadingbar").activeSelf; } }

	string Submit(string email, string code)
	{
		host.Run("type EmailAddress " + email);
		host.Run("type ReferralCode " + code);
		host.Run("click RegistrationForm Email_Address");
		// The loading bar must show right after the click unless the address was empty.
		Assert.True(Loading || email == "");
		return host.Run("wait 1");
	}

	[Fact]
	public void SubmitRegistersANewAddressOnceWithItsValuesEscaped()
	{
		// The Guid keeps the address new on every run; the "+" and the space in "R 12" exercise
		// escaping.
		string email = "reader+" + Guid.NewGuid().ToString("N") + "@example.com";
		Submit(email, "R 12");
		Assert.Equal("Thank you, " + email + " is registered.", Message);
		Assert.False(Loading);
		Assert.Equal("", host.Find("EmailAddress").GetComponent<InputField>().text);
		Assert.Equal("", host.Find("ReferralCode").GetComponent<InputField>().text);

		// Repeating the same address must be rejected by the server.
		Submit(email, "R12");
		Assert.Equal(email + " is already registered.", Message);
	}

	[Fact]
	public void EmptyAddressIsNotSent()
	{
		// Nothing listens on a just-released port, so the expected message shows that validation
		// ran instead of a request.
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + RegisterServer.FreePort());
		Submit("", "R12");
		Assert.Equal("Please Enter Email Address", Message);
		Assert.False(Loading);
	}

	[Fact]
	public void UnreachableServerShowsServerError()
	{
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + RegisterServer.FreePort());
		Submit("reader@example.com", "R12");
		Assert.Equal("Server Error", Message);
		Assert.False(Loading);
	}

	[Theory]
	[InlineData("<html>Down for maintenance</html>")]
	[InlineData("{\"status\":2,\"responsemessage\":\"\"}")]
	public void UnreadableReplyShowsServerError(string body)
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		Task.Run(() =>
		{
			using (TcpClient client = listener.AcceptTcpClient())
			using (NetworkStream stream = client.GetStream())
			{
				StreamReader reader = new StreamReader(stream);
				// Skips the request headers up to the blank line; the request body is never read.
				while (!string.IsNullOrEmpty(reader.ReadLine())) { }
				// Content-Length counts UTF-8 bytes, not characters.
				byte[] reply = Encoding.UTF8.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\nConnection: close\r\n\r\n" + body);
				stream.Write(reply, 0, reply.Length);
			}
		});
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
		Submit("reader@example.com", "R12");
		listener.Stop();
		Assert.Equal("Server Error", Message);
		Assert.False(Loading);
	}

	[Fact]
	public void LostPasswordOpensThePageAndClosesThePopup()
	{
		// Run returns the printed output, which holds the OpenURL line.
		string printed = host.Run("click RegistrationForm Click_here_login");
		Assert.Contains("OpenURL http://bookpublisher.example/wp-login.php?action=lostpassword", printed);
		Assert.Equal("", Message);
		Assert.False(host.Find("RegistrationPopup").activeSelf);

		host.Run("click FrontCover ShowRegistrationPopup");
		host.Run("click RegistrationForm OnClose");
		Assert.False(host.Find("RegistrationPopup").activeSelf || host.Find("Click_Here").activeSelf);
	}
}

/*
 * Runs the wrappers on loopback: a TCP echo, a UDP datagram, a listing of each interface's unicast
 * addresses, a MAC address parse, and an HTTP GET when a URL is given. Each group of sockets is
 * made, used and closed before the next starts, so no step relies on an earlier one's sockets.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using IxdaRen.System.Net;
using IxdaRen.System.Net.NetworkInformation;
using IxdaRen.System.Net.Sockets;

// Shows the wrappers at work on 127.0.0.1. Arguments: an http URL to GET, and a MAC address to
// parse; either may be left out.
static class Program
{
    static void Main(string[] args)
    {
        var loopback = IPAddress.Parse("127.0.0.1");

        var listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // Port 0 lets the system pick a free port, and LocalEndPoint then reports the port it
        // chose, which is where the client connects.
        listener.Bind(new IPEndPoint(loopback, 0));
        listener.Listen(1);
        var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        client.Connect(listener.LocalEndPoint);
        var server = listener.Accept();
        client.Send(Encoding.ASCII.GetBytes("ping"));
        var buffer = new byte[16];
        // The server sends back exactly as many bytes as it received, from the same buffer.
        server.Send(buffer, server.Receive(buffer), SocketFlags.None);
        var echoed = Encoding.ASCII.GetString(buffer, 0, client.Receive(buffer));
        Console.WriteLine("TCP echo via " + listener.LocalEndPoint + ": " + echoed);
        foreach (var socket in new[] { client, server, listener })
            socket.Close();

        var receiver = new UdpClient(new IPEndPoint(loopback, 0));
        var sender = new UdpClient(new IPEndPoint(loopback, 0));
        var target = receiver.Client.LocalEndPoint.ToString().Split(':');
        // 8 is the ASCII byte length of "datagram".
        sender.Send(Encoding.ASCII.GetBytes("datagram"), 8, target[0], int.Parse(target[1]));
        IPEndPoint from = null;
        var datagram = Encoding.ASCII.GetString(receiver.Receive(ref from));
        Console.WriteLine("UDP datagram from " + from + ": " + datagram);
        sender.Close();
        receiver.Close();

        var interfaces = NetworkInterface.GetAllNetworkInterfaces();
        for (var i = 0; i < interfaces.Length; i++)
        {
            var addresses = interfaces[i].GetIPProperties().UnicastAddresses;
            Console.WriteLine("Interface " + i + " unicast addresses: "
                + string.Join(", ", addresses.Select(a => a.Address + " mask " + a.IPv4Mask)));
        }

        // The first argument not starting with http, in any case, is the MAC text; with none, the
        // default is parsed.
        var mac = args.FirstOrDefault(a => !a.StartsWith("http", StringComparison.OrdinalIgnoreCase)) ?? "00-11-22-33-44-55";
        Console.WriteLine("PhysicalAddress.Parse(\"" + mac + "\"): " + PhysicalAddress.Parse(mac));

        var url = args.FirstOrDefault(a => a.StartsWith("http", StringComparison.OrdinalIgnoreCase));
        if (url == null)
        {
            Console.WriteLine("HTTP GET skipped: no URL given");
            return;
        }
        var response = WebRequest.Create(url).GetResponse();
        using (var reader = new StreamReader(response.GetResponseStream()))
        {
            var body = reader.ReadToEnd();
            Console.WriteLine("HTTP GET " + url + ": " + response.ContentType + ", " + body.Length + " characters");
        }
        response.Close();
    }
}

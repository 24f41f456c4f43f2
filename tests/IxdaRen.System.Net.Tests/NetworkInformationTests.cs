/*
 * Checks the library's network-information wrappers against the platform's
 * System.Net.NetworkInformation, aliased as Platform. Interface lists and their unicast addresses
 * have to match position by position. Address details either pass through or fail as the runtime
 * does, and PhysicalAddress parses, prints and compares equal to the platform type.
 * SendPacketsElement reads back its arguments and feeds SendPacketsAsync over a Loopback pair.
 * Where Mono lacks a feature, the test expects Mono's own exception to come through.
 */
using System;
using System.Linq;
using System.Text;
using IxdaRen.System.Net.NetworkInformation;
using IxdaRen.System.Net.Sockets;
using Xunit;
using Platform = global::System.Net.NetworkInformation;

namespace IxdaRen.System.Net.Tests
{
    public class NetworkInformationTests
    {
        [Fact]
        public void UnicastAddressesAgreeWithThePlatformForEveryInterface()
        {
            // Both lists are taken fresh and compared by index, which relies on both enumerating
            // interfaces in the same order.
            var interfaces = NetworkInterface.GetAllNetworkInterfaces();
            var platform = Platform.NetworkInterface.GetAllNetworkInterfaces();
            Assert.Equal(platform.Length, interfaces.Length);
            var loopbackFound = false;
            for (var i = 0; i < interfaces.Length; i++)
            {
                var addresses = interfaces[i].GetIPProperties().UnicastAddresses;
                var platformAddresses = platform[i].GetIPProperties().UnicastAddresses;
                // Masks and addresses are compared as strings, because the library's objects and
                // the platform's are different types.
                var expected = platformAddresses.Select(a => a.IPv4Mask.ToString()).ToArray();
                Assert.Equal(expected.Length, addresses.Count);
                Assert.True(addresses.IsReadOnly);
                Assert.Equal(expected, addresses.Select(a => a.IPv4Mask.ToString()).ToArray());
                var expectedAddresses = platformAddresses.Select(a => a.Address.ToString()).ToArray();
                Assert.Equal(expectedAddresses, addresses.Select(a => a.Address.ToString()).ToArray());
                Assert.Equal(expected, Enumerable.Range(0, addresses.Count).Select(k => addresses[k].IPv4Mask.ToString()).ToArray());
                // The array is one slot larger than needed. CopyTo at index 1 has to leave slot 0
                // null and fill the rest in order.
                var copy = new UnicastIPAddressInformation[addresses.Count + 1];
                addresses.CopyTo(copy, 1);
                Assert.Null(copy[0]);
                Assert.Equal(expected, copy.Skip(1).Select(a => a.IPv4Mask.ToString()).ToArray());
                // The collection is read-only, so each mutator throws NotSupportedException before
                // looking at its null argument.
                Assert.Throws<NotSupportedException>(() => addresses.Add(null));
                Assert.Throws<NotSupportedException>(() => addresses.Remove(null));
                Assert.Throws<NotSupportedException>(() => addresses.Clear());
                // An interface with no unicast address has nothing to look up, so Contains and the
                // loopback check are skipped for it.
                if (addresses.Count == 0)
                    continue;
                var found = addresses.Contains(addresses[0]);
                Assert.True(found);
                if (platform[i].NetworkInterfaceType == Platform.NetworkInterfaceType.Loopback)
                    loopbackFound |= addresses.Any(a => a.Address.ToString() == "127.0.0.1" && a.IPv4Mask.ToString() == "255.0.0.0");
            }
            // On a machine with no IPv4 loopback address, this fails.
            Assert.True(loopbackFound);
        }

        [Fact]
        public void AddressDetailsHandOnWhatThePlatformGives()
        {
            // This takes the first unicast address of the first interface that has one. First
            // throws if no interface has any address.
            var address = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).First();
            if (Loopback.OnMono)
            {
                // Mono on Linux has none of these, and says so with its own exception.
                Assert.Throws<NotImplementedException>(() => address.AddressPreferredLifetime);
                Assert.Throws<NotImplementedException>(() => address.AddressValidLifetime);
                Assert.Throws<NotImplementedException>(() => address.DhcpLeaseLifetime);
                Assert.Throws<NotImplementedException>(() => address.DuplicateAddressDetectionState);
                Assert.Throws<NotImplementedException>(() => address.PrefixOrigin);
                Assert.Throws<NotImplementedException>(() => address.SuffixOrigin);
            }
            else
            {
                var expected = Platform.NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses).First();
                // Off Mono only two of the six values are compared. PrefixOrigin is cast to int
                // because the library's enum and the platform's are distinct types.
                Assert.Equal(expected.AddressValidLifetime, address.AddressValidLifetime);
                Assert.Equal((int)expected.PrefixOrigin, (int)address.PrefixOrigin);
            }
        }

        [Fact]
        public void PhysicalAddressParsesComparesAndPrints()
        {
            var bytes = new byte[] { 0x00, 0x11, 0x22, 0x33, 0x44, 0x55 };
            var made = new PhysicalAddress(bytes);
            // Parse takes hyphen-separated hex pairs and ToString prints them with no separators,
            // so "00-11-22-33-44-55" prints as "001122334455".
            var parsed = PhysicalAddress.Parse("00-11-22-33-44-55");
            Assert.Equal(bytes, parsed.GetAddressBytes());
            Assert.Equal("001122334455", parsed.ToString());
            Assert.True(parsed.Equals(made));
            // Equals also accepts the platform's PhysicalAddress holding the same bytes.
            Assert.True(parsed.Equals(new Platform.PhysicalAddress(bytes)));
            Assert.False(parsed.Equals(new PhysicalAddress(new byte[6])));
            Assert.Equal(made.GetHashCode(), parsed.GetHashCode());
            // "zz" is not hex, so Parse throws FormatException.
            Assert.Throws<FormatException>(() => PhysicalAddress.Parse("00-11-22-zz"));
        }

        [Fact]
        public void SendPacketsElementsReadBackAndAreHandedToSendPacketsAsync()
        {
            var buffer = Encoding.ASCII.GetBytes("packets");
            // global:: is needed because, inside this namespace, System would first resolve to
            // IxdaRen.System.
            var path = global::System.IO.Path.GetTempFileName();
            global::System.IO.File.WriteAllBytes(path, buffer);
            var elements = new[]
            {
                new SendPacketsElement(buffer), new SendPacketsElement(buffer, 1, 3), new SendPacketsElement(buffer, 2, 4, true),
                new SendPacketsElement(path), new SendPacketsElement(path, 1, 3), new SendPacketsElement(path, 2, 4, true),
            };
            // An element built without offset and count covers the whole buffer: offset 0 and
            // count 7 for the seven ASCII bytes of "packets". The file form built without them
            // reports offset 0 and count 0.
            Assert.Equal(new[] { 0, 1, 2, 0, 1, 2 }, elements.Select(e => e.Offset));
            Assert.Equal(new[] { 7, 3, 4, 0, 3, 4 }, elements.Select(e => e.Count));
            Assert.Equal(new[] { false, false, true, false, false, true }, elements.Select(e => e.EndOfPacket));
            Assert.All(elements.Take(3), e => Assert.Same(buffer, e.Buffer));
            Assert.All(elements.Skip(3), e => Assert.Equal(path, e.FilePath));
            // Offset 5 plus count 9 runs past the seven-byte buffer, so the constructor throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => new SendPacketsElement(buffer, 5, 9));

            var pair = Loopback.Pair();
            // Elements 1 and 4 each give bytes 1 to 3 of "packets", which is "ack", once from
            // memory and once from the file. The peer therefore receives "ackack", six bytes.
            var send = new SocketAsyncEventArgs { SendPacketsElements = new[] { elements[1], elements[4] } };
            if (Loopback.OnMono)
            {
                // Mono 6.8 has no SendPacketsAsync: its own exception comes through.
                Assert.Throws<NotImplementedException>(() => pair[0].SendPacketsAsync(send));
            }
            else
            {
                Loopback.Run(pair[0].SendPacketsAsync, send);
                Assert.Equal("ackack", Encoding.ASCII.GetString(Loopback.ReceiveExactly(pair[1], 6)));
            }
            pair[0].Close();
            pair[1].Close();
            // The temporary file is deleted only after both sockets are closed.
            global::System.IO.File.Delete(path);
        }
    }
}

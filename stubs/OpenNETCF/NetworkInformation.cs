// Stand-in for the OpenNETCF Smart Device Framework's network information API, which the
// device build used and which is not served for the desktop. It holds only the members that
// SistemaMC9090 calls, and answers them from the desktop's System.Net.NetworkInformation.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Sys = System.Net.NetworkInformation;

namespace OpenNETCF.Net.NetworkInformation
{
    public enum OperationalStatus { Up, Down }

    public enum InterfaceOperationalStatus { Operational, NonOperational }

    /// <summary>What GetAllNetworkInterfaces hands out; callers cast each one to NetworkInterface.</summary>
    public interface INetworkInterface
    {
    }

    public class IPInterfaceProperties
    {
        internal IPInterfaceProperties() { }
    }

    public class PhysicalAddress
    {
        private readonly byte[] bytes;

        internal PhysicalAddress(byte[] bytes)
        {
            this.bytes = bytes;
        }

        /// <summary>The address as AA:BB:CC:DD:EE:FF, the form pocketpc.clientes_moviles.mac_address prints.</summary>
        public override string ToString()
        {
            return string.Join(":", bytes.Select(b => b.ToString("X2")));
        }
    }

    public class NetworkInterface : INetworkInterface
    {
        private readonly Sys.NetworkInterface nic;

        private NetworkInterface(Sys.NetworkInterface nic)
        {
            this.nic = nic;
        }

        public static INetworkInterface[] GetAllNetworkInterfaces()
        {
            return Sys.NetworkInterface.GetAllNetworkInterfaces().Select(n => (INetworkInterface)new NetworkInterface(n)).ToArray();
        }

        public OperationalStatus OperationalStatus
        {
            get { return nic.OperationalStatus == Sys.OperationalStatus.Up ? OperationalStatus.Up : OperationalStatus.Down; }
        }

        public InterfaceOperationalStatus InterfaceOperationalStatus
        {
            get { return OperationalStatus == OperationalStatus.Up ? InterfaceOperationalStatus.Operational : InterfaceOperationalStatus.NonOperational; }
        }

        public int Speed
        {
            get { return (int)Math.Min(Math.Max(nic.Speed, 0), int.MaxValue); }
        }

        private Sys.UnicastIPAddressInformation IPv4
        {
            get { return nic.GetIPProperties().UnicastAddresses.FirstOrDefault(u => u.Address.AddressFamily == AddressFamily.InterNetwork); }
        }

        public IPAddress CurrentIpAddress
        {
            get { var a = IPv4; return a == null ? IPAddress.Any : a.Address; }
        }

        public IPAddress CurrentSubnetMask
        {
            get { var a = IPv4; return a == null || a.IPv4Mask == null ? IPAddress.Any : a.IPv4Mask; }
        }

        public PhysicalAddress GetPhysicalAddress()
        {
            return new PhysicalAddress(nic.GetPhysicalAddress().GetAddressBytes());
        }

        public IPInterfaceProperties GetIPProperties()
        {
            return new IPInterfaceProperties();
        }
    }
}

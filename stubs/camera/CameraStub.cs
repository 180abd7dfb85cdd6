// Stand-in for the cameras on the network, which can't be had here. It listens on
// 127.0.0.1:10670 for the search packet that NETWORK SEARCH sends and, for each camera given on
// the command line, answers to the sender's address at port 10669 the way a camera would.
//
//   mono CameraStub.exe NAME,MAC,IP,PORT[,PORT2] ...
//   e.g. CAM:STUDIO-1,02:00:00:00:00:01,127.0.0.1,80  CCU:HALL,02:00:00:00:00:02,127.0.0.2,80,8080
//
// A packet is taken only when its header carries the identifier and its last two bytes hold the
// checksum (the byte sum of the rest plus 1, big-endian). Each reply is the request's 48-byte
// header with the camera's MAC in bClientMac and the data length in wDataLength, then the
// entries 0xA8 name, 0xA0 IPv4, 0x25 port (and 0xC0 PORT2 where given), FF FF and the checksum.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

static class CameraStub
{
    const int HeaderSize = 48;
    const int IdentifierOffset = 24;
    static readonly byte[] Identifier = { 0x20, 0x11, 0x1E, 0x11, 0x23, 0x1F, 0x1E, 0x19, 0x13, 0x00 };

    static void Main(string[] args)
    {
        var cameras = args.Select(a => a.Split(',')).ToList();
        using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 10670)))
        {
            Console.WriteLine("camera stand-in: {0} camera(s) on 127.0.0.1:10670", cameras.Count);
            while (true)
            {
                IPEndPoint from = null;
                byte[] packet = udp.Receive(ref from);
                if (!Taken(packet))
                {
                    Console.WriteLine("refused a packet of {0} bytes from {1}", packet.Length, from);
                    continue;
                }
                var to = new IPEndPoint(from.Address, 10669);
                foreach (var camera in cameras)
                {
                    byte[] reply = Reply(packet, camera);
                    udp.Send(reply, reply.Length, to);
                }
            }
        }
    }

    static bool Taken(byte[] packet)
    {
        if (packet.Length < HeaderSize + 2) return false;
        for (int i = 0; i < Identifier.Length; i++)
        {
            if (packet[IdentifierOffset + i] != Identifier[i]) return false;
        }
        ushort sum = Sum(packet, packet.Length - 2);
        return packet[packet.Length - 2] == (sum >> 8) && packet[packet.Length - 1] == (sum & 0xFF);
    }

    static ushort Sum(byte[] bytes, int length)
    {
        int sum = 0;
        for (int i = 0; i < length; i++) sum += bytes[i];
        return (ushort)(sum + 1);
    }

    static byte[] Reply(byte[] request, string[] camera)
    {
        var data = new List<byte>();
        Entry(data, 0xA8, Encoding.ASCII.GetBytes(camera[0]));
        Entry(data, 0xA0, IPAddress.Parse(camera[2]).GetAddressBytes());
        Entry(data, 0x25, Word(ushort.Parse(camera[3])));
        if (camera.Length > 4) Entry(data, 0xC0, Word(ushort.Parse(camera[4])));
        data.Add(0xFF);
        data.Add(0xFF);

        var reply = new List<byte>(request.Take(HeaderSize));
        byte[] mac = camera[1].Split(':').Select(h => Convert.ToByte(h, 16)).ToArray();
        for (int i = 0; i < 6; i++) reply[6 + i] = mac[i];
        byte[] length = Word((ushort)data.Count);
        reply[2] = length[0];
        reply[3] = length[1];
        reply.AddRange(data);
        byte[] bytes = reply.ToArray();
        return bytes.Concat(Word(Sum(bytes, bytes.Length))).ToArray();
    }

    static void Entry(List<byte> data, ushort code, byte[] value)
    {
        data.AddRange(Word(code));
        data.AddRange(Word((ushort)value.Length));
        data.AddRange(value);
    }

    static byte[] Word(ushort value)
    {
        return new[] { (byte)(value >> 8), (byte)(value & 0xFF) };
    }
}

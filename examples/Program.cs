/*
 * Runs the library from the command line with three arguments. It prints byte-counted cuts of the
 * text, then enciphers and restores the text's Shift-JIS bytes with a serial number. Last it makes
 * the packet calls in the order format, initialize, find and cleanup.
 */
using System;
using System.Text;
using SP_NApi;

// Usage: mono Example.exe TEXT START BYTECOUNT
public class Program
{
    public static void Main(string[] args)
    {
        string text = args[0];
        // Fewer than three arguments throw at the args reads, and non-numeric start or count
        // throws from int.Parse.
        int start = int.Parse(args[1]);
        int count = int.Parse(args[2]);
        Console.WriteLine("LeftB:  " + VBStrings.LeftB(text, count));
        Console.WriteLine("MidB:   " + VBStrings.MidB(text, start, count));
        Console.WriteLine("MidB:   " + VBStrings.MidB(text, start));
        Console.WriteLine("RightB: " + VBStrings.RightB(text, count));

        Encoding shiftJis = Encoding.GetEncoding(932);
        byte[] textBytes = shiftJis.GetBytes(text);
        byte[] buffer = new byte[256];
        // Text longer than 256 Shift-JIS bytes makes Array.Copy throw. The zero tail is enciphered
        // too, because the full buffer length is passed.
        Array.Copy(textBytes, buffer, textBytes.Length);
        byte[] serial = Encoding.ASCII.GetBytes("SN0123456789");
        const int IV = 25173, SV = 13849;
        Angou.MakeAngou(buffer, serial, buffer.Length, IV, SV);
        Console.WriteLine("Enciphered: " + BitConverter.ToString(buffer));
        Angou.RetAngou(buffer, serial, buffer.Length, IV, SV);
        // Decoding only textBytes.Length bytes leaves the zero padding out of the printed text.
        Console.WriteLine("Restored: " + shiftJis.GetString(buffer, 0, textBytes.Length));

        byte[] packet = new byte[1028];
        int packetSize = packet.Length;
        Console.WriteLine("RNBOsproFormatPacket: " + SuperProNativeApi.RNBOsproFormatPacket(packet, ref packetSize));
        Console.WriteLine("RNBOsproInitialize: " + SuperProNativeApi.RNBOsproInitialize(packet));
        Console.WriteLine("RNBOsproFindFirstUnit: " + SuperProNativeApi.RNBOsproFindFirstUnit(packet, 0));
        SuperProNativeApi.RNBOsproCleanup();
    }
}

/*
 * Declares native entry points of sx32w.dll for .NET callers. Every function except
 * RNBOsproCleanup returns a short status code. All but RNBOsproEnumServer and RNBOsproCleanup take
 * the same packet byte array, which carries state from one call to the next. Byte arrays are
 * blittable, so the runtime pins them and the native side writes into the packet and the other
 * buffers directly. No CharSet is given, so string arguments are marshalled as ANSI.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace SP_NApi
{
    public class SuperProNativeApi
    {
        /// <summary>
        /// apiPacketSize is passed by reference, so the native side can both read it and write a
        /// size back.
        /// </summary>
        [DllImport("sx32w.dll")] public static extern short RNBOsproFormatPacket(byte[] packet, ref int apiPacketSize);
        [DllImport("sx32w.dll")] public static extern short RNBOsproInitialize(byte[] packet);
        [DllImport("sx32w.dll")] public static extern short RNBOsproGetFullStatus(byte[] packet);
        /// <summary>
        /// Each ref byte is an output slot that the native call fills in.
        /// </summary>
        [DllImport("sx32w.dll")] public static extern short RNBOsproGetVersion(byte[] packet, ref byte majVersion, ref byte minVersion, ref byte revision, ref byte osDrvrType);
        [DllImport("sx32w.dll")] public static extern short RNBOsproGetKeyType(byte[] packet, ref int keyFamily, ref int keyFormFactor, ref int memorySize);
        [DllImport("sx32w.dll")] public static extern short RNBOsproFindFirstUnit(byte[] packet, int developerID);
        [DllImport("sx32w.dll")] public static extern short RNBOsproFindNextUnit(byte[] packet);
        /// <summary>
        /// data is by reference and receives the value read at address.
        /// </summary>
        [DllImport("sx32w.dll")] public static extern short RNBOsproRead(byte[] packet, int address, ref int data);
        [DllImport("sx32w.dll")] public static extern short RNBOsproExtendedRead(byte[] packet, int address, int data, ref byte accessCode);
        [DllImport("sx32w.dll")] public static extern short RNBOsproWrite(byte[] packet, int writePassword, short address, int data, byte accessCode);
        [DllImport("sx32w.dll")] public static extern short RNBOsproOverwrite(byte[] packet, int writePassword, int overwritePassword1, int overwritePassword2, short address, int datum, byte accessCode);
        [DllImport("sx32w.dll")] public static extern short RNBOsproDecrement(byte[] packet, int writePassword, int address);
        [DllImport("sx32w.dll")] public static extern short RNBOsproActivate(byte[] packet, int writePassword, int applicationPassword1, int applicationPassword2, short address);
        [DllImport("sx32w.dll")] public static extern short RNBOsproQuery(byte[] packet, short address, byte[] queryString, byte[] response, long response32, short length);
        [DllImport("sx32w.dll")] public static extern short RNBOsproGetHardLimit(byte[] packet, ref int hardLimit);
        /// <summary>
        /// serverName is a caller-owned buffer of bufferSize bytes for the native side to fill.
        /// </summary>
        [DllImport("sx32w.dll")] public static extern short RNBOsproGetContactServer(byte[] packet, byte[] serverName, int bufferSize);
        [DllImport("sx32w.dll")] public static extern short RNBOsproSetContactServer(byte[] packet, string serverName);
        [DllImport("sx32w.dll")] public static extern short RNBOsproGetSubLicense(byte[] packet, short cellAddress);
        [DllImport("sx32w.dll")] public static extern short RNBOsproSetProtocol(byte[] packet, short protocolFlag);
        [DllImport("sx32w.dll")] public static extern short RNBOsproSetHeartBeat(byte[] packet, int heartbeat);
        [DllImport("sx32w.dll")] public static extern short RNBOsproReleaseLicense(byte[] packet, short cellAddress, ref int numOfLic);
        /// <summary>
        /// Takes no packet; results go into serverBuffer, and numOfServers is passed by reference
        /// so the native side can report a count.
        /// </summary>
        [DllImport("sx32w.dll")] public static extern short RNBOsproEnumServer(int enumflag, int developerID, byte[] serverBuffer, ref short numOfServers);
        [DllImport("sx32w.dll")] public static extern short RNBOsproSetSharedLicense(byte[] packet, short shareMainLic, short shareSubLic);
        [DllImport("sx32w.dll")] public static extern short RNBOsproGetKeyInfo(byte[] packet, int developerID, short keyIndex, byte[] keyBuffer);
        /// <summary>
        /// VariantType comes from the Microsoft.VisualBasic import, unlike the short status the
        /// other calls return.
        /// </summary>
        [DllImport("sx32w.dll")] public static extern VariantType RNBOsproCleanup();
    }
}

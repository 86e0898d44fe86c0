/* Stand-in for sx32w.dll, the driver library of the SuperPro hardware key, built as libsx32w.so
   for Mono. It is no driver: it finds no key and grants no licence. Every call reports that no
   key unit was found and writes nothing through its arguments. Written from the declarations in
   src/SP_NApi/SuperProNativeApi.cs. */
#define NO_KEY_UNIT_FOUND 3

typedef unsigned char byte;

short RNBOsproFormatPacket(byte *packet, int *apiPacketSize) { return NO_KEY_UNIT_FOUND; }
short RNBOsproInitialize(byte *packet) { return NO_KEY_UNIT_FOUND; }
short RNBOsproGetFullStatus(byte *packet) { return NO_KEY_UNIT_FOUND; }
short RNBOsproGetVersion(byte *packet, byte *majVersion, byte *minVersion, byte *revision, byte *osDrvrType) { return NO_KEY_UNIT_FOUND; }
short RNBOsproGetKeyType(byte *packet, int *keyFamily, int *keyFormFactor, int *memorySize) { return NO_KEY_UNIT_FOUND; }
short RNBOsproFindFirstUnit(byte *packet, int developerID) { return NO_KEY_UNIT_FOUND; }
short RNBOsproFindNextUnit(byte *packet) { return NO_KEY_UNIT_FOUND; }
short RNBOsproRead(byte *packet, int address, int *data) { return NO_KEY_UNIT_FOUND; }
short RNBOsproExtendedRead(byte *packet, int address, int data, byte *accessCode) { return NO_KEY_UNIT_FOUND; }
short RNBOsproWrite(byte *packet, int writePassword, short address, int data, byte accessCode) { return NO_KEY_UNIT_FOUND; }
short RNBOsproOverwrite(byte *packet, int writePassword, int overwritePassword1, int overwritePassword2, short address, int datum, byte accessCode) { return NO_KEY_UNIT_FOUND; }
short RNBOsproDecrement(byte *packet, int writePassword, int address) { return NO_KEY_UNIT_FOUND; }
short RNBOsproActivate(byte *packet, int writePassword, int applicationPassword1, int applicationPassword2, short address) { return NO_KEY_UNIT_FOUND; }
short RNBOsproQuery(byte *packet, short address, byte *queryString, byte *response, long long response32, short length) { return NO_KEY_UNIT_FOUND; }
short RNBOsproGetHardLimit(byte *packet, int *hardlimit) { return NO_KEY_UNIT_FOUND; }
short RNBOsproGetContactServer(byte *packet, byte *serverName, int bufferSize) { return NO_KEY_UNIT_FOUND; }
short RNBOsproSetContactServer(byte *packet, const char *serverName) { return NO_KEY_UNIT_FOUND; }
short RNBOsproGetSubLicense(byte *packet, short cellAddress) { return NO_KEY_UNIT_FOUND; }
short RNBOsproSetProtocol(byte *packet, short protocolFlag) { return NO_KEY_UNIT_FOUND; }
short RNBOsproSetHeartBeat(byte *packet, int heartbeat) { return NO_KEY_UNIT_FOUND; }
short RNBOsproReleaseLicense(byte *packet, short cellAddress, int *numOfLic) { return NO_KEY_UNIT_FOUND; }
short RNBOsproEnumServer(int enumflag, int developerID, byte *serverBuffer, short *numOfServers) { return NO_KEY_UNIT_FOUND; }
short RNBOsproSetSharedLicense(byte *packet, short shareMainLic, short shareSubLic) { return NO_KEY_UNIT_FOUND; }
short RNBOsproGetKeyInfo(byte *packet, int developerID, short keyIndex, byte *keyBuffer) { return NO_KEY_UNIT_FOUND; }
int RNBOsproCleanup(void) { return 0; }

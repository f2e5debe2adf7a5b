/* Stand-in for the one Windows API call the program makes, kernel32's GetVolumeInformation
 * (FMain's licence check reads the serial number of C:). Built by the build into the output
 * folder as libkernel32.so and mapped to kernel32.dll by the program's App.config. Any drive
 * path stands for the root file system: the serial is the file system id of "/", the volume
 * and file system names are empty. */
#include <string.h>
#include <sys/statvfs.h>

int GetVolumeInformation(const char *root, char *volumeName, int volumeNameSize,
                         int *serialNumber, int *maxComponentLength, int *fileSystemFlags,
                         char *fileSystemName, int fileSystemNameSize)
{
    struct statvfs st;
    (void)root;
    if (statvfs("/", &st) != 0)
        return 0;
    if (volumeName && volumeNameSize > 0) volumeName[0] = '\0';
    if (fileSystemName && fileSystemNameSize > 0) fileSystemName[0] = '\0';
    if (serialNumber) *serialNumber = (int)st.f_fsid;
    if (maxComponentLength) *maxComponentLength = (int)st.f_namemax;
    if (fileSystemFlags) *fileSystemFlags = 0;
    return 1;
}

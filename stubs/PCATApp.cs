// Stand-in for the types of the maker's PCAT application that the dialogs name.
namespace Talvavan.PCATApp.Log
{
    // Named only by a using alias; none of its members is used.
    public enum LogPri
    {
    }
}

namespace Talvavan.PCATApp.DeviceConfig
{
    // The kinds of an EFS entry; directories come first when entries are ordered by type.
    public enum EFSType { Directory, File }
}
